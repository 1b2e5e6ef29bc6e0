/*
 * Static factories that construct a GL context and the GLU and GLUT helper objects.
 */
using System;
namespace selnovio.opengl
{
		
	public class OpenGL : java.lang.Object{
		public OpenGL() {}
		public static GLU createGLU(GL gl) 
		{
			return new GLU(gl);
		}

		public static GLUT createGLUT(GL gl) {
			return new GLUT();
		}

		public static GL createGLContext()
		{
			return new GL();
		}
	}
}
