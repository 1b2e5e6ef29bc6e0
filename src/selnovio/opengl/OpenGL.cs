using System;
namespace selnovio.opengl
{
		
	public class OpenGL : java.lang.Object{
		public OpenGL() {}
		public static GLU createGLU(GL gl) 
		{
			GLU glWrap = new GLU(gl);
			return glWrap;
		}

		/// <summary>
		/// The gl argument is not passed to the GLUT object.
		/// </summary>
		public static GLUT createGLUT(GL gl) {
			GLUT glutWrap = new GLUT();
			return glutWrap;
		}

		public static GL createGLContext()
		{
			GL glWrap = new GL();
			return glWrap;
		}
	}
}
