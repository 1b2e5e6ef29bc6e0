/*
 * Reproduces the classic GLU helpers in managed code: camera and projection setups, conversion
 * between object and window coordinates, and sphere and cylinder tessellation. gluPickMatrix,
 * gluLookAt, gluOrtho2D and gluPerspective build or request a matrix and pass it to the static GL
 * calls, so they multiply onto whichever GL matrix is current. gluProject and gluUnProject work
 * only on caller-supplied matrices and viewport, and return their results through one-element
 * arrays. A quadric comes from gluNewQuadric and is adjusted by the setter methods; the drawing
 * methods read its style, normals and orientation.
 */
using System;
namespace selnovio.opengl
{
	/// <summary>
	/// Utility routines over the static GL calls: camera matrices, picking, projection and quadric
	/// drawing. Matrices here are 16-element arrays as GL stores them, column by column, element
	/// (row, col) at index col*4+row.
	/// </summary>
	public class GLU : java.lang.Object{
		/// <summary>
		/// Settings codes: the first three are normal modes, the next four are draw styles and the
		/// last two are orientations. gluQuadricNormals and gluQuadricDrawStyle accept only their
		/// own codes and leave the quadric unchanged for anything else.
		/// </summary>
		public const int GLU_SMOOTH = 100000;
		public const int GLU_FLAT = 100001;
		public const int GLU_NONE = 100002;
		public const int GLU_POINT = 100010;
		public const int GLU_LINE = 100011;
		public const int GLU_FILL = 100012;
		public const int GLU_SILHOUETTE = 100013;
		public const int GLU_OUTSIDE = 100020;
		public const int GLU_INSIDE = 100021;
		/// <summary>
		/// Only gluGetGL reads this field; every drawing and matrix call in this class goes through
		/// static GL members instead.
		/// </summary>
		private GL gl;
		
		public virtual void  gluOrtho2D(double left, double right, double bottom, double top)
		{
			// Uses a fixed depth range of -1 to 1, so 2D geometry drawn at z = 0 falls inside it.
			GL.glOrtho((float) left, (float) right, (float) bottom, (float) top, - 1, 1);
		}
		
		/// <summary>
		/// Determinant of a 4x4 matrix given as sixteen values in groups of four, by cofactor
		/// expansion over the first value of each group (a, e, i, n) using det33 minors, with
		/// alternating signs +, -, +, -.
		/// </summary>
		private double det44(double a, double b, double C, double d, double e, double f, double g, double h, double i, double j, double k, double m, double n, double o, double p, double q)
		{
			return a * det33(f, g, h, j, k, m, o, p, q) - e * det33(b, C, d, j, k, m, o, p, q) + i * det33(b, C, d, f, g, h, o, p, q) - n * det33(b, C, d, f, g, h, j, k, m);
		}
		
		/// <summary>
		/// Returns mul[i*4+j] = sum over k of a[i*4+k] * b[k*4+j], so the arrays are multiplied as
		/// if stored row by row. Terms with a zero factor are skipped, a factor of exactly 1 avoids
		/// a multiply, and the result goes into a fresh array.
		/// </summary>
		private double[] mulMatrix44(double[] a, double[] b)
		{
			int i0;
			double[] mul = new double[16];
			for (int i = 0; i < 4; i++)
			{
				for (int j = 0; j < 4; j++)
				{
					i0 = (i << 2) | j;
					for (int k = 0; k < 4; k++)
					{
						int x, y;
						x = ((i << 2) | k);
						y = ((k << 2) | j);
						if (a[x] != 0 && b[y] != 0)
						{
							if (a[x] == 1)
							{
								mul[i0] += b[y];
							}
							else if (b[y] == 1)
							{
								mul[i0] += a[x];
							}
							else
							{
								mul[i0] += a[x] * b[y];
							}
						}
					}
				}
			}
			return mul;
		}
		private GLU()
		{}
		public GLU(GL gl) {
			this.gl = gl;
		}
		
		/// <summary>
		/// Determinant of the 2x2 matrix with rows (a, b) and (c, d).
		/// </summary>
		private double det22(double a, double b, double c, double d)
		{
			return a * d - b * c;
		}
		
		public virtual void  gluPickMatrix(double x, double y, double deltaX, double deltaY, int[] viewport)
		{
			float[] matrix = new float[16];
			// Scale and translation map the pick rectangle onto the whole clip volume. Example:
			// viewport {0, 0, 800, 600}, pick at (400, 300) with delta 10 x 10 gives sx = 80, sy =
			// 60, tx = (800 + 2*(0 - 400))/10 = 0 and ty = 0, so a centred pick only scales. A
			// zero delta makes the scale infinite.
			float sx = (float) (viewport[2] / deltaX);
			float sy = (float) (viewport[3] / deltaY);
			float tx = (float) ((viewport[2] + 2.0 * (viewport[0] - x)) / deltaX);
			float ty = (float) ((viewport[3] + 2.0 * (viewport[1] - y)) / deltaY);
			matrix[0] = sx;
			// Translation is written at index 12 and 13, the last column as glMultMatrixf reads
			// the array.
			matrix[12] = tx;
			matrix[5] = sy;
			matrix[13] = ty;
			// Depth passes through unchanged with a z scale of 1, and w stays 1.
			matrix[10] = 1;
			matrix[15] = 1;
			GL.glMultMatrixf(matrix);
		}
		
		public virtual GL gluGetGL()
		{
			return gl;
		}
		
		public virtual void  gluQuadricDrawStyle(GLUquadricObj quad, int draw)
		{
			if (draw == GLU_FILL || draw == GLU_LINE || draw == GLU_SILHOUETTE || draw == GLU_POINT)
			{
				quad.DrawStyle = draw;
			}
		}
		
		/// <summary>
		/// Tessellates a sphere centred at the origin with its poles on the z axis, stepping dp =
		/// PI/stacks in latitude and dt = 2*PI/slices in longitude; for example, stacks = 4 and
		/// slices = 8 give 45 degree steps in both. Normals are sent unless Normals is GLU_NONE, so
		/// GLU_FLAT behaves like GLU_SMOOTH. GLU_INSIDE sets orientFlag to -1, which is folded into
		/// the normals and, for GLU_FILL, into the z of the vertices.
		/// </summary>
		public virtual void  gluSphere(GLUquadricObj quad, double radius, int slices, int stacks)
		{
			int normalsFlag;
			float orientFlag;
			if (quad.Normals == GLU_NONE)
				normalsFlag = 0;
			else
				normalsFlag = 1;
			if (quad.Orientation == GLU_INSIDE)
				orientFlag = - 1;
			else
				orientFlag = 1;
			
			float dp = (float) (System.Math.PI / stacks);
			float dt = (float) (2.0 * System.Math.PI / slices);
			int i;
			float phi, theta;
			if (quad.DrawStyle == GLU_FILL)
			{
				// Top cap: the pole vertex, then the first ring at angle dp with slices + 1
				// vertices. The last pass uses theta = 0 rather than slices*dt, so the closing
				// vertex equals the first exactly and rounding leaves no crack.
				GL.glBegin(6);
				GL.glNormal3f(0, 0, 1);
				GL.glVertex3f(0, 0, orientFlag * ((float) radius));
				for (i = 0; i <= slices; i++)
				{
					if (i == slices)
						theta = 0;
					else
						theta = (float) (i * dt);
					float x = (float) (System.Math.Cos(theta) * System.Math.Sin(dp));
					float y = (float) (System.Math.Sin(theta) * System.Math.Sin(dp));
					float z = orientFlag * (float) System.Math.Cos(dp);
					if (normalsFlag != 0)
					{
						GL.glNormal3f(x * orientFlag, y * orientFlag, z * orientFlag);
					}
					GL.glVertex3f(x * (float) radius, y * (float) radius, z * (float) radius);
				}
				GL.glEnd();
				// Bands between the caps. With stacks = 4 (dp = 45 degrees) these are i = 1 and 2,
				// spanning 45 to 90 and 90 to 135 degrees. Each column emits the vertex at phi and
				// then the one at phi + dp. With stacks of 2 or fewer, no band is drawn.
				for (i = 1; i < stacks - 1; i++)
				{
					phi = (float) (i * dp);
					GL.glBegin(8);
					int j;
					for (j = 0; j <= slices; j++)
					{
						if (j == slices)
							theta = 0;
						else
							theta = (float) (j * dt);
						float x = (float) (System.Math.Cos(theta) * System.Math.Sin(phi));
						float y = (float) (System.Math.Sin(theta) * System.Math.Sin(phi));
						float z = orientFlag * (float) System.Math.Cos(phi);
						if (normalsFlag != 0)
						{
							GL.glNormal3f(x * orientFlag, y * orientFlag, z * orientFlag);
						}
						GL.glVertex3f(x * (float) radius, y * (float) radius, z * (float) radius);
						x = (float) (System.Math.Cos(theta) * System.Math.Sin(phi + dp));
						y = (float) (System.Math.Sin(theta) * System.Math.Sin(phi + dp));
						z = orientFlag * (float) System.Math.Cos(phi + dp);
						if (normalsFlag != 0)
						{
							GL.glNormal3f(x * orientFlag, y * orientFlag, z * orientFlag);
						}
						GL.glVertex3f(x * (float) radius, y * (float) radius, z * (float) radius);
					}
					GL.glEnd();
				}
				// Bottom cap around the other pole at rho = PI - dp. It is walked from i = slices
				// down to 0, the reverse of the top cap's order, so that seen from outside both
				// caps wind the same way.
				GL.glBegin(6);
				GL.glNormal3f(0, 0, - 1);
				GL.glVertex3f(0, 0, - (float) radius * orientFlag);
				float rho = (float) (System.Math.PI - dp);
				for (i = slices; i >= 0; i--)
				{
					if (i == slices)
						theta = 0;
					else
						theta = (float) (i * dt);
					float x = (float) (System.Math.Cos(theta) * System.Math.Sin(rho));
					float y = (float) (System.Math.Sin(theta) * System.Math.Sin(rho));
					float z = orientFlag * (float) System.Math.Cos(rho);
					if (normalsFlag != 0)
					{
						GL.glNormal3f(x * orientFlag, y * orientFlag, z * orientFlag);
					}
					GL.glVertex3f(x * (float) radius, y * (float) radius, z * (float) radius);
				}
				GL.glEnd();
			}
			else if (quad.DrawStyle == GLU_LINE || quad.DrawStyle == GLU_SILHOUETTE)
			{
				// Both wire styles draw the same net: stacks - 1 latitude rings of slices vertices
				// each, then slices meridians from pole to pole with stacks + 1 vertices each.
				// GLU_SILHOUETTE is drawn exactly like GLU_LINE here.
				for (i = 1; i < stacks; i++)
				{
					phi = (float) (i * dp);
					GL.glBegin(2);
					int j;
					for (j = 0; j < slices; j++)
					{
						theta = (float) (j * dt);
						float x = (float) (System.Math.Cos(theta) * System.Math.Sin(phi));
						float y = (float) (System.Math.Sin(theta) * System.Math.Sin(phi));
						float z = (float) System.Math.Cos(phi);
						if (normalsFlag != 0)
						{
							GL.glNormal3f(x * orientFlag, y * orientFlag, z * orientFlag);
						}
						GL.glVertex3f(x * (float) radius, y * (float) radius, z * (float) radius);
					}
					GL.glEnd();
				}
				for (i = 0; i < slices; i++)
				{
					theta = (float) (i * dt);
					GL.glBegin(GL.GL_LINE_STRIP);
					int j;
					for (j = 0; j <= stacks; j++)
					{
						phi = (float) (j * dp);
						float x = (float) (System.Math.Cos(theta) * System.Math.Sin(phi));
						float y = (float) (System.Math.Sin(theta) * System.Math.Sin(phi));
						float z = (float) System.Math.Cos(phi);
						if (normalsFlag != 0)
						{
							GL.glNormal3f(x * orientFlag, y * orientFlag, z * orientFlag);
						}
						GL.glVertex3f(x * (float) radius, y * (float) radius, z * (float) radius);
					}
					GL.glEnd();
				}
			}
			else if (quad.DrawStyle == GLU_POINT)
			{
				// Point style: the two poles first, then slices points on each ring from i = 1 up
				// to stacks - 2.
				GL.glBegin(0);
				if (normalsFlag != 0)
				{
					GL.glNormal3f(0, 0, orientFlag);
				}
				GL.glVertex3f(0, 0, (float) radius);
				if (normalsFlag != 0)
				{
					GL.glNormal3f(0, 0, - orientFlag);
				}
				GL.glVertex3f(0, 0, - (float) radius);
				for (i = 1; i < stacks - 1; i++)
				{
					phi = (float) (i * dp);
					int j;
					for (j = 0; j < slices; j++)
					{
						theta = (float) (j * dt);
						float x = (float) (System.Math.Cos(theta) * System.Math.Sin(phi));
						float y = (float) (System.Math.Sin(theta) * System.Math.Sin(phi));
						float z = (float) System.Math.Cos(phi);
						if (normalsFlag != 0)
						{
							GL.glNormal3f(x * orientFlag, y * orientFlag, z * orientFlag);
						}
						GL.glVertex3f(x * (float) radius, y * (float) radius, z * (float) radius);
					}
				}
				GL.glEnd();
			}
		}
		
		/// <summary> This method is a port of the OpenGL Utility Toolkit gluCylinder function.
		/// The bulk of the code came from file ./mesa/src/glu/sgi/quads.c
		/// </summary>
		public virtual void  gluCylinder(GLUquadricObj quad, double baseRadius, double topRadius, double height, int slices, int stacks)
		{
			// Records whether capability 2977 is on and switches it on for the drawing. At the end
			// it is switched off again only if it was off before, so the caller's setting is kept.
			bool wasEnabled = GL.glIsEnabled(2977);
			GL.glEnable(2977);
			float orientFlag;
			if (quad.Orientation == GLU_INSIDE)
				orientFlag = - 1;
			else
				orientFlag = 1;
			// Per-step values are the angle between slices, the change in radius and in height per
			// stack, and the z part of the side normal taken from the slope. Example: base 2, top
			// 1, height 4 and stacks 2 give dr = -0.5, dz = 2 and nz = 0.25. A zero height makes
			// nz infinite or NaN.
			double da = (2.0 * System.Math.PI) / slices;
			double dr = (topRadius - baseRadius) / stacks;
			double dz = height / stacks;
			float nz = (float) ((baseRadius - topRadius) / height);
			// Points: for each slice, stacks + 1 points up the side, with r and z stepped by
			// accumulation rather than recomputed.
			if (quad.DrawStyle == GLU_POINT)
			{
				GL.glBegin(0);
				for (int i = 0; i < slices; i++)
				{
					float x = (float) System.Math.Cos((i * da));
					float y = (float) System.Math.Sin((i * da));
					GL.glNormal3f(x * orientFlag, y * orientFlag, nz * orientFlag);
					float z = 0;
					double r = baseRadius;
					for (int j = 0; j <= stacks; j++)
					{
						GL.glVertex3f(x * (float) r, y * (float) r, z);
						z += (float) dz;
						r += dr;
					}
				}
				GL.glEnd();
			}
			else if (quad.DrawStyle == GLU_LINE || quad.DrawStyle == GLU_SILHOUETTE)
			{
				// GLU_LINE draws a ring at each of the stacks + 1 heights. GLU_SILHOUETTE draws
				// only the base and top rings, and draws neither when baseRadius is 0.
				if (quad.DrawStyle == GLU_LINE)
				{
					float z = 0;
					double r = baseRadius;
					for (int j = 0; j <= stacks; j++, z += (float) dz, r += dr)
					{
						GL.glBegin(2);
						for (int i = 0; i < slices; i++)
						{
							float x = (float) System.Math.Cos((i * da));
							float y = (float) System.Math.Sin((i * da));
							GL.glNormal3f(x * orientFlag, y * orientFlag, nz * orientFlag);
							GL.glVertex3f(x * (float) r, y * (float) r, z);
						}
						GL.glEnd();
					}
				}
				else if (baseRadius != 0)
				{
					GL.glBegin(2);
					for (int i = 0; i < slices; i++)
					{
						float x = (float) System.Math.Cos((i * da));
						float y = (float) System.Math.Sin((i * da));
						GL.glNormal3f(x * orientFlag, y * orientFlag, nz * orientFlag);
						GL.glVertex3f(x * (float) baseRadius, y * (float) baseRadius, 0);
					}
					GL.glEnd();
					GL.glBegin(2);
					for (int i = 0; i < slices; i++)
					{
						float x = (float) System.Math.Cos((i * da));
						float y = (float) System.Math.Sin((i * da));
						GL.glNormal3f(x * orientFlag, y * orientFlag, nz * orientFlag);
						GL.glVertex3f(x * (float) topRadius, y * (float) topRadius, (float) height);
					}
					GL.glEnd();
				}
				// Both wire styles then add one segment per slice, from the base ring to the top
				// ring.
				GL.glBegin(1);
				for (int i = 0; i < slices; i++)
				{
					float x = (float) System.Math.Cos((i * da));
					float y = (float) System.Math.Sin((i * da));
					GL.glNormal3f(x * orientFlag, y * orientFlag, nz * orientFlag);
					GL.glVertex3f(x * (float) baseRadius, y * (float) baseRadius, 0);
					GL.glVertex3f(x * (float) topRadius, y * (float) topRadius, (float) height);
				}
				GL.glEnd();
			}
			else if (quad.DrawStyle == GLU_FILL)
			{
				// Fill: one strip per slice running up the side, with each level emitting the edge
				// at angle i*da and the edge at (i+1)*da. For GLU_INSIDE the two vertices of each
				// pair swap order, which reverses the winding.
				for (int i = 0; i < slices; i++)
				{
					float sa = (float) System.Math.Cos((i * da));
					float ca = (float) System.Math.Sin((i * da));
					float sb = (float) System.Math.Cos(((i + 1) * da));
					float cb = (float) System.Math.Sin(((i + 1) * da));
					float z = 0;
					double r = baseRadius;
					GL.glBegin(8);
					for (int j = 0; j <= stacks; j++)
					{
						if (orientFlag == 1)
						{
							GL.glNormal3f(sa * orientFlag, ca * orientFlag, nz * orientFlag);
							GL.glVertex3f(sa * (float) r, ca * (float) r, z);
							GL.glNormal3f(sb * orientFlag, cb * orientFlag, nz * orientFlag);
							GL.glVertex3f(sb * (float) r, cb * (float) r, z);
						}
						else
						{
							GL.glNormal3f(sb * orientFlag, cb * orientFlag, nz * orientFlag);
							GL.glVertex3f(sb * (float) r, cb * (float) r, z);
							GL.glNormal3f(sa * orientFlag, ca * orientFlag, nz * orientFlag);
							GL.glVertex3f(sa * (float) r, ca * (float) r, z);
						}
						z += (float) dz;
						r += dr;
					}
					GL.glEnd();
				}
			}
			if (wasEnabled == false)
			{
				GL.glDisable(2977);
			}
		}
		
		
		/// <summary>
		/// Adjugate: the cofactor of m[r*4+c] is the 3x3 minor without group r and position c,
		/// signed (-1)^(r+c), and it is stored transposed at index c*4+r. Example: adjointMatrix[4]
		/// is minus the minor that drops m[0..3] and m[1], m[5], m[9] and m[13].
		/// </summary>
		private double[] adjoint44(double[] m)
		{
			double[] adjointMatrix = new double[16];
			adjointMatrix[0] = det33(m[5], m[6], m[7], m[9], m[10], m[11], m[13], m[14], m[15]);
			
			adjointMatrix[4] = - det33(m[4], m[6], m[7], m[8], m[10], m[11], m[12], m[14], m[15]);
			
			adjointMatrix[8] = det33(m[4], m[5], m[7], m[8], m[9], m[11], m[12], m[13], m[15]);
			
			adjointMatrix[12] = - det33(m[4], m[5], m[6], m[8], m[9], m[10], m[12], m[13], m[14]);
			
			adjointMatrix[1] = - det33(m[1], m[2], m[3], m[9], m[10], m[11], m[13], m[14], m[15]);
			
			adjointMatrix[5] = det33(m[0], m[2], m[3], m[8], m[10], m[11], m[12], m[14], m[15]);
			
			adjointMatrix[9] = - det33(m[0], m[1], m[3], m[8], m[9], m[11], m[12], m[13], m[15]);
			
			adjointMatrix[13] = det33(m[0], m[1], m[2], m[8], m[9], m[10], m[12], m[13], m[14]);
			
			adjointMatrix[2] = det33(m[1], m[2], m[3], m[5], m[6], m[7], m[13], m[14], m[15]);
			
			adjointMatrix[6] = - det33(m[0], m[2], m[3], m[4], m[6], m[7], m[12], m[14], m[15]);
			
			adjointMatrix[10] = det33(m[0], m[1], m[3], m[4], m[5], m[7], m[12], m[13], m[15]);
			
			adjointMatrix[14] = - det33(m[0], m[1], m[2], m[4], m[5], m[6], m[12], m[13], m[14]);
			
			adjointMatrix[3] = - det33(m[1], m[2], m[3], m[5], m[6], m[7], m[9], m[10], m[11]);
			
			adjointMatrix[7] = det33(m[0], m[2], m[3], m[4], m[6], m[7], m[8], m[10], m[11]);
			
			adjointMatrix[11] = - det33(m[0], m[1], m[3], m[4], m[5], m[7], m[8], m[9], m[11]);
			
			adjointMatrix[15] = det33(m[0], m[1], m[2], m[4], m[5], m[6], m[8], m[9], m[10]);
			
			return adjointMatrix;
		}
		
		private double[] inverseMatrix44(double[] m)
		{
			double[] i = adjoint44(m);
			// The determinant is taken of the adjugate, not of m. A zero value yields null, and
			// gluUnProject then returns false.
			double det = det44(i[0], i[1], i[2], i[3], i[4], i[5], i[6], i[7], i[8], i[9], i[10], i[11], i[12], i[13], i[14], i[15]);
			if (det != 0)
			{
				for (int j = 0; j < 16; j++)
					i[j] /= det;
				return i;
			}
			return null;
		}

		public virtual GLUquadricObj gluNewQuadric()
		{
			// Defaults: filled, facing outside, texture flag off and smooth normals.
			GLUquadricObj gluquadricobj = new GLUquadricObj();
			gluquadricobj.DrawStyle = GLU_FILL;
			gluquadricobj.Orientation = GLU_OUTSIDE;
			gluquadricobj.TextureFlag = false;
			gluquadricobj.Normals = GLU_SMOOTH;
			return gluquadricobj;
		}
		
		/// <summary>
		/// 4x4 matrix, read column by column as GL stores it, times a 4-vector, with the same zero
		/// and one shortcuts as mulMatrix44.
		/// </summary>
		private double[] mulMatrix41(double[] a, double[] b)
		{
			int i0;
			double[] mul = new double[4];
			for (int i = 0; i < 4; i++)
			{
				for (int j = 0; j < 4; j++)
				{
					// i0 = j*4 + i selects row i, column j of a column-ordered matrix, so mul[i]
					// is row i dotted with b.
					i0 = (j << 2) | i;
					if (a[i0] != 0 && b[j] != 0)
					{
						if (a[i0] == 1)
						{
							mul[i] += b[j];
						}
						else if (b[j] == 1)
						{
							mul[i] += a[i0];
						}
						else
						{
							mul[i] += a[i0] * b[j];
						}
					}
				}
			}
			return mul;
		}
		
		public virtual void  gluQuadricNormals(GLUquadricObj quad, int normals)
		{
			if (normals == GLU_NONE || normals == GLU_FLAT || normals == GLU_SMOOTH)
			{
				quad.Normals = normals;
			}
		}
		
		public virtual void  gluPerspective(double fovy, double aspect, double near, double far)
		{
			// fovy is in degrees, and fovy*PI/360 is half the angle in radians. Example: fovy 90,
			// aspect 1.5 and near 1 give top 1, bottom -1, left -1.5 and right 1.5.
			double top = near * System.Math.Tan(fovy * System.Math.PI / 360.0);
			double bottom = - top;
			double left = bottom * aspect;
			double right = top * aspect;
			GL.glFrustum((float) left, (float) right, (float) bottom, (float) top, (float) near, (float) far);
		}
		
		/// <summary>
		/// Applies the model matrix and then the projection to (objx, objy, objz, 1) and divides by
		/// w. It then maps x and y from -1..1 onto the viewport and z onto 0..1. Example: an x of 0
		/// with view {0, 0, 800, 600} gives x[0] = 400. Always returns true; w is not checked, so w
		/// = 0 yields infinite or NaN results.
		/// </summary>
		public virtual bool gluProject(double objx, double objy, double objz, double[] model, double[] proj, int[] view, double[] x, double[] y, double[] z)
		{
			double[] objPos = new double[4];
			objPos[0] = objx;
			objPos[1] = objy;
			objPos[2] = objz;
			objPos[3] = 1;
			double[] pos = mulMatrix41(model, objPos);
			objPos = mulMatrix41(proj, pos);
			objPos[0] /= objPos[3];
			objPos[1] /= objPos[3];
			objPos[2] /= objPos[3];
			x[0] = (view[0] + (1 + objPos[0]) * view[2] / 2);
			y[0] = (view[1] + (1 + objPos[1]) * view[3] / 2);
			z[0] = ((1 + objPos[2]) / 2);
			return true;
		}
		
		public virtual void  gluLookAt(double eyex, double eyey, double eyez, double centerx, double centery, double centerz, double upx, double upy, double upz)
		{
			double[] m = new double[16];
			double[] x = new double[3];
			double[] y = new double[3];
			double[] z = new double[3];
			// z points from the centre towards the eye. A zero-length vector, when eye equals
			// centre, is left unnormalised.
			z[0] = eyex - centerx;
			z[1] = eyey - centery;
			z[2] = eyez - centerz;
			double mag = (double) System.Math.Sqrt(z[0] * z[0] + z[1] * z[1] + z[2] * z[2]);
			if (mag != 0)
			{
				z[0] /= mag;
				z[1] /= mag;
				z[2] /= mag;
			}
			y[0] = upx;
			y[1] = upy;
			y[2] = upz;
			// x = up cross z, then y = z cross x, which makes y perpendicular to both even when up
			// is not. If up is parallel to z, x is zero and its normalisation is skipped.
			x[0] = y[1] * z[2] - y[2] * z[1];
			x[1] = - y[0] * z[2] + y[2] * z[0];
			x[2] = y[0] * z[1] - y[1] * z[0];
			y[0] = z[1] * x[2] - z[2] * x[1];
			y[1] = - z[0] * x[2] + z[2] * x[0];
			y[2] = z[0] * x[1] - z[1] * x[0];
			mag = (double) System.Math.Sqrt(x[0] * x[0] + x[1] * x[1] + x[2] * x[2]);
			if (mag != 0)
			{
				x[0] /= mag;
				x[1] /= mag;
				x[2] /= mag;
			}
			mag = (double) System.Math.Sqrt(y[0] * y[0] + y[1] * y[1] + y[2] * y[2]);
			if (mag != 0)
			{
				y[0] /= mag;
				y[1] /= mag;
				y[2] /= mag;
			}
			// Axes go into rows as glMultMatrixd reads the array (column by column), the transpose
			// of a rotation, which turns world directions into camera ones.
			m[0 + 0] = x[0];
			m[0 + 4] = x[1];
			m[0 + 8] = x[2];
			m[0 + 1] = y[0];
			m[0 + 5] = y[1];
			m[0 + 9] = y[2];
			m[0 + 2] = z[0];
			m[0 + 6] = z[1];
			m[0 + 10] = z[2];
			m[0 + 15] = 1;
			GL.glMultMatrixd(m);
			// Comes after the rotation in the matrix product, so vertices are first shifted to put
			// the eye at the origin and then rotated.
			GL.glTranslated(- eyex, - eyey, - eyez);
		}
		
		/// <summary>
		/// 3x3 determinant of values in rows of three, expanded over the first value of each row
		/// (a, d, g).
		/// </summary>
		private double det33(double a, double b, double c, double d, double e, double f, double g, double h, double i)
		{
			return a * det22(e, f, h, i) - d * det22(b, c, h, i) + g * det22(b, c, e, f);
		}
		
		public virtual bool gluUnProject(double winx, double winy, double winz, double[] model, double[] proj, int[] view, double[] x, double[] y, double[] z)
		{
			double[] finalMatrix = new double[16];
			double[] invMatrix = new double[16];
			double[] inV = new double[4];
			double[] outV = new double[4];
			
			// Reverses the viewport mapping of gluProject, taking window coordinates back to
			// -1..1. Example: winx 400 with view {0, 0, 800, 600} gives 0, and winz 0.5 gives 0.
			inV[0] = (winx - view[0]) * 2 / view[2] - 1;
			inV[1] = (winy - view[1]) * 2 / view[3] - 1;
			inV[2] = 2 * winz - 1;
			inV[3] = 1;
			
			// Row-major product model*proj of column-ordered arrays, which is proj x model.
			finalMatrix = mulMatrix44(model, proj);
			invMatrix = inverseMatrix44(finalMatrix);
			// Returns false only when no inverse is produced. Otherwise the point is divided by
			// its w, which is not checked for zero.
			if (invMatrix == null)
				return false;
			outV = mulMatrix41(invMatrix, inV);
			
			x[0] = outV[0] / outV[3];
			y[0] = outV[1] / outV[3];
			z[0] = outV[2] / outV[3];
			return true;
		}
	}
}
