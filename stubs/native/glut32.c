/* Stand-in for glut32.dll, which GLUT.cs names in its DllImports. It has no code of its own: built
   as libglut32.so and linked with -Wl,--no-as-needed -lglut, it makes .NET's dlsym find every
   glut* entry point in freeglut through its dependency. */
