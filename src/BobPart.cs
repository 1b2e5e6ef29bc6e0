/*
 * Draws a time-driven scene: a large tinted, textured sphere, then 400 additively blended flare
 * quads placed along a spiralling path. init loads the two images, prepare binds them to the fixed
 * texture names TEX_TAKA and TEX_FLABA, and render selects those names, so the calls must come in
 * that order. The sphere tint fades in over the first second and back out after TT1.
 */
using System;
using selnovio.opengl;
using selsatra.dozen;

public class BobPart:DozenPart {
	public const int TEX_FLABA=300;
	public const int TEX_TAKA=302;
	public GLImage tex;
	public GLImage flare;
	public const float TT1=10f;

	public int[] viewport= new int[4];
	/// <summary>
	/// Object-linear planes used by veramap: s = 0.025·x and t = 0.05·y, so across the radius-40
	/// sphere s runs from -1 to 1 and t from -2 to 2.
	/// </summary>
	public float[] sPlane={ 0.025f,0,0,0 };
	public float[] tPlane={ 0,0.05f,0,0 };

	public BobPart(){
	}

	public override void prepare(){
		base.prepare();
		tex.bind(gl,BobPart.TEX_TAKA,true);
		flare.bind(gl,BobPart.TEX_FLABA,true);
	}

	public override bool render(float currentTime){
		GL.glMatrixMode(GL.GL_PROJECTION);
		GL.glLoadIdentity();

		GL.glGetIntegerv(GL.GL_VIEWPORT,viewport);
		int width=viewport[2],height=viewport[3];
		glu.gluPerspective(120,1.0*width/height,0.5F,100);
		GL.glMatrixMode(GL.GL_MODELVIEW);
		GL.glLoadIdentity();

		GL.glDepthFunc(519);

		glu.gluLookAt(0,0,(float)2.3,0,0,0,0,1,0);
		GL.glRotated(currentTime*9,0,0,1);
		GL.glEnable(GL.GL_TEXTURE_2D);
		GL.glEnable(GL.GL_BLEND);
		// dozefade rises from 0 at time 0 to 1 at time 1, and zoomfade falls from 1 at TT1 (10) to
		// 0 at 11; at time 10.25 truefade is 1 × 0.75 = 0.75.
		float dozefade=1-Math.Min(1,Math.Max(0,1-currentTime));
		float zoomfade=1-Math.Min(1,Math.Max(0,currentTime-BobPart.TT1));
		float truefade=dozefade*zoomfade;
		GL.glDisable(GL.GL_LIGHTING);
		GL.glRotatef(currentTime*3,1,0,0);
		GL.glRotatef(currentTime*5,0,1,0);
		GL.glRotatef(currentTime*7,0,0,1);
		GL.glBindTexture(GL.GL_TEXTURE_2D,BobPart.TEX_TAKA);
		GL.glBlendFunc(GL.GL_SRC_ALPHA,GL.GL_ONE_MINUS_SRC_ALPHA);

		// Picks the rotation added after each quad; it lies outside the push/pop pair, so it
		// builds up from one quad to the next.
		bool first=currentTime<BobPart.TT1;

		// At truefade 0 the tint is (0.2, 0.3, 0.1), and at 1 it is (0.6, 0.5, 0.8).
		float col1=0.2F+truefade*0.4F;
		float col2=0.3F+truefade*0.2F;
		float col3=0.1F+truefade*0.7F;
		GL.glColor4f(col1,col2,col3,0.256f);
		this.veramap();
		GL.glBlendFunc(GL.GL_ONE,GL.GL_ONE);
		GL.glBindTexture(GL.GL_TEXTURE_2D,BobPart.TEX_FLABA);

		// Scales every quad offset, so the 12-unit orbit becomes 2.4 units.
		GL.glScaled(0.2,0.2,0.2);
		for (int i=0; i<400; i++) {
			GL.glPushMatrix();
			float x2=i/400f;
			// phase repeats every 23 quads, while fz steps evenly from -6.5 to about 6.5 along all
			// 400.
			float phase=(float)(i/23d*2*Math.PI);
			float fx=(float)(12*Math.Cos(currentTime*0.7+phase));
			float fy=(float)(12*Math.Sin(currentTime*0.26+phase));
			float fz=(float)(13*(x2-0.5));
			GL.glTranslatef(-fx,-fy,-fz);
			GL.glRotatef(currentTime*5,0,0,1);
			GL.glRotatef(currentTime*3,0,1,0);
			Matrix44 mat=Matrix44.getModelMatrix(gl);
			mat.setIdentityRotation();
			mat.load(gl);
			GL.glBegin(GL.GL_QUADS);

			float sz=0.35F;
			GL.glTexCoord2f(0,1);
			GL.glVertex2f(-sz,sz);
			GL.glTexCoord2f(1,1);
			GL.glVertex2f(sz,sz);
			GL.glTexCoord2f(1,0);
			GL.glVertex2f(sz,-sz);
			GL.glTexCoord2f(0,0);
			GL.glVertex2f(-sz,-sz);
			GL.glEnd();
			GL.glPopMatrix();
			if (first) {
				GL.glRotatef(-5,1,1,0);
			} else {
				GL.glRotatef(15,1,0,1);
			}
		}

		return true;
	}

	public override void veramap(){
		GL.glTexGeni(GL.GL_S,GL.GL_TEXTURE_GEN_MODE,GL.GL_OBJECT_LINEAR);
		GL.glTexGeni(GL.GL_T,GL.GL_TEXTURE_GEN_MODE,GL.GL_OBJECT_LINEAR);
		GL.glTexGenfv(GL.GL_S,GL.GL_OBJECT_PLANE,sPlane);
		GL.glTexGenfv(GL.GL_T,GL.GL_OBJECT_PLANE,tPlane);

		GL.glEnable(GL.GL_TEXTURE_GEN_S);
		GL.glEnable(GL.GL_TEXTURE_GEN_T);
		GLUT.glutSolidSphere(40,16,16);
		GL.glDisable(GL.GL_TEXTURE_GEN_S);
		GL.glDisable(GL.GL_TEXTURE_GEN_T);
	}

	public override void init(){
		tex=new GLImage("images/text1.jpg");
		flare=new GLImage("images/flaba1.jpg");
	}

	public override void unprepare(){
		base.unprepare();
	}

}
