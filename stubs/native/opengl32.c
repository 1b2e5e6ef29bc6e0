/* Stand-in for Windows' opengl32.dll, which GL.cs names in its DllImports. It has no code of its
   own: built as libopengl32.dll.so and linked with -Wl,--no-as-needed -lGL, it makes .NET's dlsym
   find every gl* entry point in Mesa's libGL through its dependency. */
