/*
 * Renders a 14-by-12 grid of lit, texture-generated cubes over a translucent quad that covers the
 * view. The motion pattern changes at time 14 and again at time 26. init creates the images and
 * prepare binds them, sets repeat wrapping, depth, light and material state, and clears the
 * buffers. render picks the pattern from its time argument, but all animation uses wall-clock
 * seconds taken from timer.
 */
using System;
using selnovio.opengl;
using selsatra.dozen;

public class CubePart:DozenPart{
	public const int TEX_YELLOW = 300;
	public const int TEX_YELLOW2 = 301;
	public GLImage tex;
	public GLImage tex2;
	  public const int TEX_MASK=500;



	public float[] sPlane={ 0.15f,0,-0.15f,0 };
	public float[] tPlane={ 0,0.15f,0,0 };
	public int[] viewport= new int[4];

	public CubePart(){
	}

	public override void prepare(){
		tex.bind(gl,TEX_YELLOW);
		tex2.bind(gl,TEX_YELLOW2);

		GL.glTexParameteri(GL.GL_TEXTURE_2D,GL.GL_TEXTURE_WRAP_S,GL.GL_REPEAT);
		GL.glTexParameteri(GL.GL_TEXTURE_2D,GL.GL_TEXTURE_WRAP_T,GL.GL_REPEAT);
		GL.glDepthFunc(GL.GL_LEQUAL);
		GL.glEnable(GL.GL_DEPTH_TEST);
		GL.glEnable(GL.GL_LIGHTING);

		// One array is refilled before each call; each light or material call reads its four
		// values when it runs.
		float[] buf={ 0,0,0,0 };
		GL.glLightf(16384,5633,9f);
		buf[0]=0;buf[1]=0;buf[2]=14;buf[3]=0;
		GL.glLightfv(16384,4611,buf);
		buf[0]=1;buf[1]=1;buf[2]=1;buf[3]=1;
		GL.glLightfv(16384,4609,buf);
		buf[0]=1;buf[1]=1;buf[2]=1;buf[3]=1;
		GL.glLightfv(16384,4610,buf);

		GL.glEnable(16384);
		buf[0]=1;buf[1]=0.5F;buf[2]=0.40F;buf[3]=0.30F;
		GL.glMaterialfv(1032,4610,buf);
		buf[0]=0.8f;buf[1]=0.4F;buf[2]=0.30F;buf[3]=0.30F;
		GL.glMaterialfv(1032,4609,buf);
		buf[0]=0.1f;buf[1]=0.1F;buf[2]=0.20F;buf[3]=0.30F;
		GL.glMaterialfv(1032,4608,buf);
		GL.glMaterialf(1032,5633,19);

		GL.glTexEnvi(8704,8960,8448);

		GL.glEnable(2848);
		GL.glClear(GL.GL_COLOR_BUFFER_BIT | GL.GL_DEPTH_BUFFER_BIT);


	}

	public override bool render(float time) /*3D RENDER PART*/{
		GL.glMatrixMode(GL.GL_PROJECTION);
		GL.glLoadIdentity();

		GL.glGetIntegerv(GL.GL_VIEWPORT,viewport);
		int width=viewport[2],height=viewport[3];
		glu.gluPerspective(100,1.0*width/height,0.3F,100);
		GL.glMatrixMode(GL.GL_MODELVIEW);
		GL.glLoadIdentity();

		GL.glDepthFunc(519);
		GL.glBlendFunc(0,GL.GL_ONE_MINUS_SRC_ALPHA);
		GL.glColor(1d,1d,1d,0.23);
		// The quad is drawn before gluLookAt, so with the identity modelview it sits one unit in
		// front of the eye and fills the 100° view.
		float x2=-40;
		float x3=40;
		float y2=-40;
		float y3=40;
		float z=-1;
		GL.glDisable(GL.GL_LIGHTING);
		GL.glDisable(GL.GL_DEPTH_TEST);
		GL.glDisable(GL.GL_TEXTURE_2D);

		GL.glBegin(GL.GL_QUADS);

		GL.glVertex3f(x2,y3,z);
		GL.glVertex3f(x3,y3,z);
		GL.glVertex3f(x3,y2,z);
		GL.glVertex3f(x2,y2,z);

		GL.glEnd();



		float seconds=timer.currentTimeMillis()/1000f;

		glu.gluLookAt( (float)0,0, (float)2.3,0,0,0,0,1,0);
		GL.glRotated(seconds*9,0,0,1);
	    GL.glEnable(GL.GL_TEXTURE_2D);
	    GL.glEnable(GL.GL_LIGHTING);

		GL.glBlendFunc(GL.GL_ONE,GL.GL_ONE);
		GL.glEnable(GL.GL_BLEND);

		GL.glEnable(GL.GL_TEXTURE_GEN_S);
		GL.glEnable(GL.GL_TEXTURE_GEN_T);
	    GL.glTexGeni(GL.GL_S,GL.GL_TEXTURE_GEN_MODE,9218);
	    GL.glTexGeni(GL.GL_T,GL.GL_TEXTURE_GEN_MODE,9218);
	    // Counts the thresholds passed: time 10 gives 0, 20 gives 1, and 30 gives 2. Only 1 binds
	    // TEX_YELLOW2.
	    int tex = 0;
	    if (time >= 14) tex++;
	    if (time >= 26) tex++;
	    switch (tex) {
	   case 1:
	      GL.glBindTexture(GL.GL_TEXTURE_2D, TEX_YELLOW2);
	      break;
	   default:
	      GL.glBindTexture(GL.GL_TEXTURE_2D, TEX_YELLOW);
	      break;
	    }

		// Grid offsets (x1-7)·0.5 and (y1-6)·0.5 span -3.5 to 3.0 and -3.0 to 2.5.
		for(int y1=0;y1<12;y1++) {
		for(int x1=0;x1<14;x1++) {
			GL.glPushMatrix();
			// Position cube
			float ch=0;
			switch(tex)
			{
				// ch is the cube's depth offset: amplitude 0.5 in pattern 0 and 1 otherwise. In
				// pattern 2 at x1=3, y1=4 the sine's argument is 2.5 plus seconds.
				case 0: ch=(float)(Math.Sin(y1*0.7+seconds*3)*Math.Cos(x1*0.93+seconds*1.9)*0.5); break;
				case 1: ch=(float)Math.Sin(y1*(x1+1)*0.05+seconds*0.2); break;
				case 2: ch=(float)Math.Sin((y1*y1+x1*x1)*0.1+seconds); break;
			}
			GL.glTranslatef( ((x1-7) *0.5f), ((y1-6) *0.5f),ch);

			if (tex==0){
				GL.glRotated(-seconds*31,0,1,0);
				GL.glRotatef(3*seconds,1,0,0);
				GL.glRotatef(7*seconds,0,1,0);
				GL.glRotatef(5*seconds,0,0,1);
				GLUT.glutSolidCube(0.5);
			} else if (tex==1){
				GL.glRotated(seconds+Math.Sin(seconds*0.2)*x1*(y1+1)*9,0,0,1);
				GL.glRotated(Math.Sin(seconds*0.2+y1*2.3)*9,1,0,0);
				GL.glRotated(Math.Cos(seconds*0.1+x1*2.4)*9,0,1,0);
				GL.glRotatef(3*seconds,1,0,0);
				GL.glRotatef(7*seconds,0,1,0);
				GL.glRotatef(5*seconds,0,0,1);
				GLUT.glutSolidCube(0.5);
			} else {

				// Shifts seconds only for this cube's rotations and restores it afterwards, so
				// later cubes and ch values see the unshifted time.
				seconds-=25;
				GL.glRotated(ch*90+seconds,0,0,1);
				GL.glRotatef(2*seconds,1,0,0);
				GL.glRotatef(3*seconds,0,1,0);
				GL.glRotatef(4*seconds,0,0,1);
        GLUT.glutSolidCube(0.66);
				seconds+=25;

			}
			GL.glPopMatrix();
		}
	}
		// Turns texture generation off again so later drawing does not inherit it.
		GL.glDisable(GL.GL_TEXTURE_GEN_S);
		GL.glDisable(GL.GL_TEXTURE_GEN_T);
		return true;
	}

	public override void init(){
		base.init();
		tex=new GLImage("images/madot.jpg");
		tex2=new GLImage("images/kierra4.jpg");
	}

}
