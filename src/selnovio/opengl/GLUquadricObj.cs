/*
 * Plain mutable settings record that the GLU quadric routines read and write.
 */
using System;
namespace selnovio.opengl
{
	public class GLUquadricObj : java.lang.Object {
		public int DrawStyle ;
		public int Orientation ;
		public bool TextureFlag ;
		public int Normals ;
	}
}
