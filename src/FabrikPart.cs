using System;
using selnovio.opengl;
using selsatra.dozen;

/// <summary>
/// The factory: shafts turning wheels, with pistons pumping in pipes between them, drawn with the
/// GLU quadrics and lit like CubePart.
/// </summary>
public class FabrikPart:DozenPart{
	public GLUquadricObj quad;
	public int[] viewport= new int[4];
	public float[] steel={ 0.6f,0.6f,0.7f,1 };
	public float[] copper={ 0.9f,0.5f,0.2f,1 };

	public FabrikPart(){
	}

	public override void prepare(){
		quad=glu.gluNewQuadric();
		glu.gluQuadricNormals(quad,GLU.GLU_SMOOTH);

		GL.glDisable(GL.GL_BLEND);
		GL.glDisable(GL.GL_TEXTURE_2D);
		GL.glDisable(GL.GL_TEXTURE_GEN_S);
		GL.glDisable(GL.GL_TEXTURE_GEN_T);
		GL.glDepthFunc(GL.GL_LEQUAL);
		GL.glEnable(GL.GL_DEPTH_TEST);
		GL.glEnable(GL.GL_LIGHTING);

		float[] buf={ 0,4,14,0 };
		GL.glLightfv(16384,4611,buf);
		buf[0]=1;buf[1]=1;buf[2]=1;buf[3]=1;
		GL.glLightfv(16384,4609,buf);
		GL.glLightfv(16384,4610,buf);
		GL.glEnable(16384);
		buf[0]=0.1f;buf[1]=0.1F;buf[2]=0.20F;buf[3]=1;
		GL.glMaterialfv(1032,4608,buf);
		GL.glMaterialf(1032,5633,19);
	}

	public override bool render(float time){
		GL.glClearColor(0,0,0,0);
		GL.glClear(GL.GL_COLOR_BUFFER_BIT | GL.GL_DEPTH_BUFFER_BIT);
		GL.glMatrixMode(GL.GL_PROJECTION);
		GL.glLoadIdentity();
		GL.glGetIntegerv(GL.GL_VIEWPORT,viewport);
		glu.gluPerspective(70,1.0*viewport[2]/viewport[3],0.5F,100);
		GL.glMatrixMode(GL.GL_MODELVIEW);
		GL.glLoadIdentity();
		// The camera swings slowly from side to side in front of the machinery.
		glu.gluLookAt(6*Math.Sin(time*0.2),2,9,0,0,0,0,1,0);

		for (int i=0; i<4; i++) {
			GL.glPushMatrix();
			// Four shafts along x, one above the other; neighbours turn opposite ways, like meshed
			// gears.
			GL.glTranslatef(-5,i*1.8f-2.7f,0);
			GL.glRotatef(90,0,1,0);
			GL.glRotatef(time*(i%2==0 ? 90 : -90),0,0,1);
			GL.glMaterialfv(1032,5634,steel);
			glu.gluCylinder(quad,0.15,0.15,10,12,1);
			GL.glMaterialfv(1032,5634,copper);
			for (int j=0; j<3; j++) {
				GL.glPushMatrix();
				GL.glTranslatef(0,0,2+j*3);
				// The wheel's rim, with four spokes that show it turning.
				glu.gluCylinder(quad,0.8,0.8,0.3,20,1);
				for (int k=0; k<4; k++) {
					GL.glPushMatrix();
					GL.glRotatef(k*90,0,0,1);
					GL.glRotatef(90,1,0,0);
					glu.gluCylinder(quad,0.08,0.08,0.8,6,1);
					GL.glPopMatrix();
				}
				glu.gluSphere(quad,0.3,12,8);
				GL.glPopMatrix();
			}
			GL.glPopMatrix();
		}

		// Pipes standing between the wheels, each with a piston ball pumping up and down in turn.
		for (int j=0; j<4; j++) {
			GL.glPushMatrix();
			GL.glTranslatef(j*3-4.5f,-4,-1.5f);
			GL.glRotatef(-90,1,0,0);
			GL.glMaterialfv(1032,5634,steel);
			glu.gluCylinder(quad,0.3,0.3,8,12,1);
			GL.glTranslatef(0,0,(float)(4+3*Math.Sin(time*3+j)));
			GL.glMaterialfv(1032,5634,copper);
			glu.gluSphere(quad,0.45,12,8);
			GL.glPopMatrix();
		}
		return true;
	}
}
