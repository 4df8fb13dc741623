#!/bin/bash
# Runs a command while the SMTP stand-in (smtp_server.py) serves on port 2525 with the user and
# password that the program's settings name, and stops the stand-in when the command ends.
# Usage: with-smtp.sh FOLDER COMMAND...; the mail goes to FOLDER/Maildir, also in $MAILDIR.
folder=$(realpath -m "$1")
shift
/usr/bin/python3 "$(dirname "$0")/smtp_server.py" "$folder" 2525 scanner scanner-password &
server=$!
for _ in $(seq 100); do
    (echo > /dev/tcp/127.0.0.1/2525) 2>/dev/null && break
    sleep 0.1
done
MAILDIR="$folder/Maildir" "$@"
status=$?
kill $server
exit $status
