// Stand-in for the fixed copy of the third-party library that the patch bundle holds: the real
// library is served by no registry here, so the build compiles this small DLL with the first
// fixed release's file version and lays it out as the bundle (see build/WriteResources.cs).
[assembly: System.Reflection.AssemblyFileVersion("1.9.9")]
