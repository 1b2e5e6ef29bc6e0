using System;
using selnovio.opengl;
using selsatra.dozen;

/// <summary>
/// A grid of lines over a plane, lifted by a ring wave that runs out from the centre with time,
/// blended additively like LinePart's trails.
/// </summary>
public class GridPart:DozenPart{
	public const int N=32;
	public int[] viewport= new int[4];

	public GridPart(){
	}

	public override void prepare(){
		GL.glDisable(GL.GL_LIGHTING);
		GL.glDisable(GL.GL_DEPTH_TEST);
		GL.glDisable(GL.GL_TEXTURE_2D);
		GL.glDisable(GL.GL_TEXTURE_GEN_S);
		GL.glDisable(GL.GL_TEXTURE_GEN_T);
		GL.glEnable(GL.GL_BLEND);
		// (SRC_ALPHA, ONE): where lines cross they brighten.
		GL.glBlendFunc(GL.GL_SRC_ALPHA,GL.GL_ONE);
		GL.glLineWidth(2);
	}

	public override bool render(float time){
		GL.glClearColor(0,0,0,0);
		GL.glClear(GL.GL_COLOR_BUFFER_BIT | GL.GL_DEPTH_BUFFER_BIT);
		GL.glMatrixMode(GL.GL_PROJECTION);
		GL.glLoadIdentity();
		GL.glGetIntegerv(GL.GL_VIEWPORT,viewport);
		glu.gluPerspective(60,1.0*viewport[2]/viewport[3],0.5F,100);
		GL.glMatrixMode(GL.GL_MODELVIEW);
		GL.glLoadIdentity();
		glu.gluLookAt(0,6,11,0,0,0,0,1,0);
		GL.glRotatef(time*5,0,1,0);

		// The first pass draws the lines along x, the second those along z; both run over the
		// same N+1 by N+1 points, 0.5 apart.
		for (int pass=0; pass<2; pass++) {
			for (int i=0; i<=N; i++) {
				GL.glBegin(GL.GL_LINE_STRIP);
				for (int j=0; j<=N; j++) {
					float x=((pass==0 ? j : i)-N/2f)*0.5f;
					float z=((pass==0 ? i : j)-N/2f)*0.5f;
					float h=(float)(0.6*Math.Sin(Math.Sqrt(x*x+z*z)*1.2-time*3));
					GL.glColor4f(0.3f+h*0.5f,0.5f,1,0.6f);
					GL.glVertex3f(x,h,z);
				}
				GL.glEnd();
			}
		}
		return true;
	}
}
