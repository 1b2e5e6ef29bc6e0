using System;
namespace selnovio.opengl
{
	/// <summary>
	/// The GLUT constants that the start uses, by GLUTConstants.NAME.
	/// </summary>
	public interface GLUTConstants {
		public const int GLUT_RGBA = 0;
		public const int GLUT_DOUBLE = 2;
		public const int GLUT_DEPTH = 16;
	}
}
