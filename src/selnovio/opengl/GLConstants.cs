using System;
namespace selnovio.opengl
{
	/// <summary>
	/// The OpenGL constants. GL implements this interface; C# does not pass an interface's
	/// constants on to the classes that implement it, so GL holds them.
	/// </summary>
	public interface GLConstants {
	}

	public partial class GL {
		public const int GL_ONE = 1;
		public const int GL_LINE_STRIP = 0x0003;
		public const int GL_QUADS = 0x0007;
		public const int GL_DEPTH_BUFFER_BIT = 0x00000100;
		public const int GL_LEQUAL = 0x0203;
		public const int GL_SRC_ALPHA = 0x0302;
		public const int GL_ONE_MINUS_SRC_ALPHA = 0x0303;
		public const int GL_LIGHTING = 0x0B50;
		public const int GL_DEPTH_TEST = 0x0B71;
		public const int GL_VIEWPORT = 0x0BA2;
		public const int GL_MODELVIEW_MATRIX = 0x0BA6;
		public const int GL_BLEND = 0x0BE2;
		public const int GL_TEXTURE_GEN_S = 0x0C60;
		public const int GL_TEXTURE_GEN_T = 0x0C61;
		public const int GL_TEXTURE_2D = 0x0DE1;
		public const int GL_MODELVIEW = 0x1700;
		public const int GL_PROJECTION = 0x1701;
		public const int GL_S = 0x2000;
		public const int GL_T = 0x2001;
		public const int GL_OBJECT_LINEAR = 0x2401;
		public const int GL_TEXTURE_GEN_MODE = 0x2500;
		public const int GL_OBJECT_PLANE = 0x2501;
		public const int GL_TEXTURE_WRAP_S = 0x2802;
		public const int GL_TEXTURE_WRAP_T = 0x2803;
		public const int GL_CLAMP = 0x2900;
		public const int GL_REPEAT = 0x2901;
		public const int GL_COLOR_BUFFER_BIT = 0x00004000;
	}
}
