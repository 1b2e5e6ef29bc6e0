/*
 * Animates a textured planet inside a wire sphere, eleven points moving along products of
 * sinusoids, forty-four followers that drift toward them, flare sprites at the points, and fading
 * text strips. init loads the images; prepare seeds the positions, binds the textures and sets the
 * initial GL state. Each render call first runs doAdvance, which moves the points and pushes their
 * positions into flat history arrays. It then draws those histories as fading line strips, seen
 * from a camera that rides the oldest stored point of the first trail. frameCount limits follower
 * updates and recording to every fourth frame, so their trails span four times as many frames.
 */
using System;
using selsatra.gl;
using selnovio.opengl;
using System.Runtime.InteropServices;
namespace dozen
{
    // --- Class LinePart ------------------------------

    // Renders the "Line" animation:
    // - a (texture-mapped) planet
    // - a "tractor" that meanders in a 3-dimensional sinusoid
    // - a "chaser" that always chases the tractor (but lags).
    //   Actually, there are many chasers like these.
    // - "flaba" flares that are rendered at the heads of the tractors
    //
    // The chaser effect is created by saving a history of positions in an array and
    // rendering the history line parts in reverse chronological order.

 
    public class LinePart : selsatra.dozen.DozenPart
    {
        public const int TEX_VERA = 200;
        public const int TEX_FLARE = 201;
        public const int TEX_CREDITS = 202;
        public const int TEX_MASK = 203;
        public const int TEX_DOZEN1 = 301;
        public const int TEX_DOZEN2 = 302;
        /// <summary>
        /// Number of positions kept per tractor or chaser; each history block holds 3*hist = 210
        /// floats (x, y, z per entry), with entry 0 the newest.
        /// </summary>
        public const int hist = 70;
        public GLImage img;
        public GLImage flaba;

        /// <summary>
        /// Eleven current positions once prepare has run, rewritten on every doAdvance call.
        /// </summary>
        public selsatra.gl.Vector3f[] tractor;
        /// <summary>
        /// Forty-four followers; each carries a target offset that chooses which tractor it moves
        /// toward.
        /// </summary>
        public selsatra.dozen.Chase[] chase;
        /// <summary>
        /// Flat history: tractor j owns floats j*210 to j*210+209, and its entry k sits at
        /// j*210+3k.
        /// </summary>
        public float[] tractorHistory;
        /// <summary>
        /// Same layout as tractorHistory, but it only advances on every fourth frame.
        /// </summary>
        public float[] chaseHistory;

        public GLImage tex, fla, t1, t2, womb;
        public long t0;
        public int frameCount = 0;  // used for updating the chasers every fourth frame

        public const int st = 3;
        public int[] viewport = new int[4];
        /// <summary>
        /// Object-linear texgen planes for veramap: s = 0.025*x and t = 0.05*y, so across the
        /// radius-40 planet s spans -1..1 and t spans -2..2.
        /// </summary>
        public float[] sPlane = { 0.025f, 0, 0, 0 };
        public float[] tPlane = { 0, 0.05f, 0, 0 };

        /// <summary>
        /// Uniform value in [-d, d): random()*2d - d, so d = 36 gives -36..36.
        /// </summary>
        public override float random(double d)
        {
            return (float) (java.lang.Math.random()*d*2 - d);
        }
        
        public override void prepare() 
        {
            tractor = new selsatra.gl.Vector3f[11];
            tractorHistory = new float[210 * tractor.Length];  // 210 is 3 times 70, ie. 3 float (x,y,z) times lenght of history

            chase = new selsatra.dozen.Chase[44];
            chaseHistory = new float[210 * chase.Length];

            // fills "tractor" with random 3d vectors.
            for (int i = 0; i < tractor.Length; i++)
                tractor[i] = new selsatra.gl.Vector3f(random(36), random(36), random(36));

            // fills "chase" with random vectors near the tractor.
            for (int i = 0; i < chase.Length; i++)
            {
                // Chaser i starts within ±5 per axis of tractor i % 11, so each of the 11 tractors
                // gets four chasers.
                selsatra.gl.Vector3f q = tractor[i % tractor.Length];
                chase[i] = new selsatra.dozen.Chase();
                chase[i].set(q.add(random(5), random(5), random(5)));
                // Offset 0 means chaser j follows tractor j % 11 until doAdvance reassigns it.
                chase[i].target = 0;
            }

                    
            GL.glDepthFunc(GL.GL_LEQUAL);                   // set the depth test function
            GL.glEnable(GL.GL_DEPTH_TEST);                // enable depth testing

            GL.glEnable(GL.GL_BLEND);
            // Additive blending for now; render sets its own blend functions every frame.
            GL.glBlendFunc(GL.GL_ONE, GL.GL_ONE);

            GL.glLineWidth(3);
            GL.glColor3f(1, 1, 1);
		     	
            // Uploads images under the numeric texture ids that render, veramap and doText later
            // bind by constant.
            tex.bind(gl, TEX_VERA, true);
            fla.bind(gl, TEX_FLARE);
            womb.bind(gl, TEX_MASK);
            t1.bind(gl, TEX_DOZEN1);
            t2.bind(gl, TEX_DOZEN2);

            // These wrap modes affect whichever 2D texture is bound when they run.
            GL.glTexParameteri(GL.GL_TEXTURE_2D, GL.GL_TEXTURE_WRAP_S, GL.GL_CLAMP);
            GL.glTexParameteri(GL.GL_TEXTURE_2D, GL.GL_TEXTURE_WRAP_T, GL.GL_CLAMP);

        }

        public override void alignHoax()
        {
            // Yep this is what it takes to remove rotation and scale from 
            // the current modelview matrix...   The outcome is
            // to orient the polygons so they'll be parallel to screen.
            // In this case we don't move or scale the polygons but orient
            // them.
            float[] m = new float[16];
            GL.glGetFloatv(GL.GL_MODELVIEW_MATRIX, m);
            // OpenGL stores the matrix column-major, so 0, 5 and 10 are the diagonal and 12..14
            // the translation, which stays untouched; the quad therefore stays at the translated
            // point.
            m[0] = m[5] = m[10] = 1;
            m[1] = m[4] = m[2] = m[6] = m[8] = m[9] = 0;
            GL.glLoadMatrixf(m);
        }

        public override bool render(float t) 
        {
            float time = t;
          
            // The camera and every strip read the history arrays, so they must be updated before
            // any drawing.
            doAdvance(time);

            GL.glMatrixMode(GL.GL_PROJECTION);
            GL.glLoadIdentity();
            GL.glGetIntegerv(GL.GL_VIEWPORT, viewport);
            double viewport_w = viewport[2];
            double viewport_h = viewport[3];
            glu.gluPerspective(100, viewport_w/viewport_h, 0.5, 100);

            GL.glMatrixMode(GL.GL_MODELVIEW);
            GL.glLoadIdentity();
            // eye = 207 is tractor 0's oldest entry (k = 69) and center = 204 the next newer one,
            // so the camera trails behind tractor 0 looking along its recent path, with -y as up.
            int eye = 3 * (hist - 1);
            int center = eye - 3;

            glu.gluLookAt(tractorHistory[eye], tractorHistory[eye + 1], tractorHistory[eye + 2], tractorHistory[center], tractorHistory[center + 1], tractorHistory[center + 2], 0, -1, 0);

            GL.glDisable(GL.GL_LIGHTING);                         // disable lighting
            // With depth testing off, draw order alone decides overlap: planet, wire sphere,
            // trails, flares, then text.
            GL.glDisable(GL.GL_DEPTH_TEST);                // disable depth testing

            GL.glEnable(GL.GL_BLEND);
            GL.glBlendFunc(GL.GL_SRC_ALPHA, GL.GL_ONE_MINUS_SRC_ALPHA);

            GL.glColor4d(0.2, 0.4, 0.6, 0.7);
            veramap();   
            GL.glColor4d(0.2, 0.3, 0.5, 0.2);
            
            GL.glLineWidth(3);
            // Radius 36 puts the wire sphere just inside the radius-40 textured sphere drawn by
            // veramap.
            GLUT.glutWireSphere(36, 24, 12);


            // Source-alpha additive blending: overlapping trails brighten, while the per-vertex
            // alpha fades them.
            GL.glBlendFunc(GL.GL_SRC_ALPHA, GL.GL_ONE);
            GL.glLineWidth(9);


            // Tractor
            for (int j = 0; j < tractor.Length; j++)
            {
                int q = j * hist * 3;
                GL.glBegin(GL.GL_LINE_STRIP);
                for (int k = 0; k < 210; k += 3)
                {
                    // d runs from 0 to 207/210 ≈ 0.986 along the strip; alpha 1-d² keeps the
                    // newest end opaque, e.g. k = 105 gives d = 0.5 and alpha 0.75.
                    double d = (double) k / 210;
                    // Blue rises slightly with tractor index, adding at most 10/350 for j = 10.
                    GL.glColor4d(0.7, 0.5 - d*0.4, 0.1 + j/350.0, 1-d*d);
                    GL.glVertex3f(tractorHistory[q + k], tractorHistory[q + k + 1],tractorHistory[q + k + 2]);
                }
                GL.glEnd();
            }

            GL.glLineWidth(5);

            // Chase
            for (int j = 0; j < chase.Length; j++)
            {
                int q = j * hist * 3;
                GL.glBegin(GL.GL_LINE_STRIP);
                for (int k = 0; k < 210; k += 3)
                {
                    float d = (float) k / 210;
                    // Cubic falloff 1-d³ fades chaser trails later than tractor trails (d = 0.5
                    // gives 0.875), shifting the colour from grey toward red along the trail.
                    GL.glColor4f(0.3f + d*0.2f, 0.3f, 0.3f - d*0.2f, 1 - d*d*d);
              		GL.glVertex3f(chaseHistory[q + k], chaseHistory[q + k + 1], chaseHistory[q + k + 2]);
                }
                GL.glEnd();
            }


            GL.glDisable(GL.GL_LIGHTING);                         // disable lighting
            GL.glEnable(GL.GL_BLEND); 
            
            GL.glPushMatrix();
            GL.glColor3f(1,1,1);
            GL.glEnable(GL.GL_TEXTURE_2D);
            // Flares keep the additive source-alpha blend set above; one textured quad is drawn
            // per tractor.
            GL.glBindTexture(GL.GL_TEXTURE_2D, TEX_FLARE);


            for (int j = 0; j < tractor.Length; j++)
            {
                GL.glPushMatrix();
                int o = j * hist * 3;
                // Offset o points at entry 0, the newest position, so each flare sits at the head
                // of its trail.
                GL.glTranslatef(tractorHistory[o], tractorHistory[o + 1], tractorHistory[o + 2]);
                alignHoax();

                GL.glBegin(GL.GL_QUADS);
                GL.glTexCoord2f(0, 1);
                // A 12 by 12 quad centred on the head, in the screen-aligned frame left by
                // alignHoax.
                GL.glVertex2f(-6, 6);
                GL.glTexCoord2f(1, 1);
                GL.glVertex2f(6, 6);
                GL.glTexCoord2f(1, 0);
                GL.glVertex2f(6, -6);
                GL.glTexCoord2f(0, 0);
                GL.glVertex2f(-6, -6);
                GL.glEnd();

                GL.glPopMatrix();
            }
            GL.glPopMatrix();
            
            

            // st1 counts 7-unit periods of t; ti is its fractional part, running 0..1 within the
            // current period.
            double st1 = t/7;
            double ti = Math.Abs(st1 - (int) st1);

            // A fresh modelview at z = -1 keeps the text fixed in front of the viewer, whatever
            // gluLookAt set.
            GL.glLoadIdentity();
            GL.glTranslatef(0,0,-1);

            GL.glDisable(GL.GL_DEPTH_TEST);                // disable depth testing
            GL.glEnable(GL.GL_BLEND);            

            // The period index cycles 0..4 (t = 30 gives st1 ≈ 4.29, n = 4). subphase sin²(π·ti)
            // rises from 0 to 1 at mid-period and back to 0, and phase |cos 2t| splits it between
            // the two textures.
            doText(((int)st1) % 5, 1*Math.Abs(Math.Cos(t*2)), Math.Pow(Math.Sin(Math.PI * ti), 2));
            GL.glEnable(GL.GL_DEPTH_TEST);                // enable depth testing

            return true;
        }

        public override void doAdvance(float time) 
        {
            //  calculate positions for the tractor
            for (int j = 0; j < tractor.Length; j++)
                tractor[j].set(
                                Math.Cos(j * 3 + time*0.5423675) * Math.Sin(j * 67 + time * 0.373) * 20,
                                Math.Sin(j * 5 + time * 0.7548768) * Math.Cos(j * 77 + time * 0.12232) * 30,
                                Math.Sin(j * 7 + time * 0.8231233) * Math.Sin(j * 99 + 2 + time * 0.2224898) * 20);

            // calculate positions for the chaser type effect, which is based on the tractors data.
            if ((frameCount & 3) == 0) 
            {
                // Runs on frames 0, 4, 8 and so on; with probability 0.3, one random chaser
                // (switchIndex % 44) gets a random offset between 0 and 65535.
                if (java.lang.Math.random() < 0.3) {
                    int switchIndex = (int) (65536 * java.lang.Math.random());
                    int target = (int) (65536 * java.lang.Math.random());

                    if (chase[switchIndex % chase.Length] != null)
                    {
                        chase[switchIndex % chase.Length].target = target;
                    }
                }

                for (int j = 0; j < chase.Length; j++)
                {
                    // The offset is reduced with the chaser index: j = 13 with offset 0 follows
                    // tractor 2, while offset 9 gives (13+9) % 11 = 0.
                    int target = (j + chase[j].target) % tractor.Length; 
                    // clicka swings between 0.005 and 0.155 with a per-chaser phase j; it goes to
                    // mulO as 1-clicka and scales the target tractor before addO.
                    float clicka = (float) (0.08 + 0.075 * Math.Sin(j + time * 0.1));
                    selsatra.dozen.Chase c = chase[j];
                    c.mulO(1 - clicka);
                    selsatra.gl.Vector3f step = tractor[target].mul(clicka);
                    c.addO(step);
                }

                // Shifts the whole array three floats toward its end, making every entry one step
                // older; each block's last entry spills into the next block's entry 0, which the
                // loop below overwrites.
                Array.Copy(chaseHistory, 0, chaseHistory, 3 , chaseHistory.Length - 3);

                for (int j = 0; j < chase.Length; j++)
                {
                    int position = j * hist * 3;
                    chaseHistory[position] = chase[j].x;
                    chaseHistory[position + 1] = chase[j].y;
                    chaseHistory[position + 2] = chase[j].z;
                }

            }

            // Same shift for tractors, done every call, so tractor trails cover 70 frames while
            // chaser trails cover 280.
            Array.Copy(tractorHistory, 0, tractorHistory, 3, tractorHistory.Length - 3);
            
            for (int j = 0; j < tractor.Length; j++)
            {
                int position = j*hist*3;
                tractorHistory[position] = tractor[j].x;
                tractorHistory[position + 1] = tractor[j].y;
                tractorHistory[position + 2] = tractor[j].z;
            }
            
            frameCount +=1;
        }

        /// <summary>
        /// Uses generated coordinates from sPlane and tPlane rather than per-vertex ones, then
        /// turns texturing and generation off so the wire sphere and trails stay untextured.
        /// </summary>
        public override void veramap()
        {
			GL.glTexGeni(GL.GL_S, GL.GL_TEXTURE_GEN_MODE, GL.GL_OBJECT_LINEAR);
			GL.glTexGeni(GL.GL_T, GL.GL_TEXTURE_GEN_MODE, GL.GL_OBJECT_LINEAR);
			GL.glTexGenfv(GL.GL_S, GL.GL_OBJECT_PLANE, sPlane);
		    GL.glTexGenfv(GL.GL_T, GL.GL_OBJECT_PLANE, tPlane);

            GL.glEnable(GL.GL_TEXTURE_2D);
		    GL.glEnable(GL.GL_TEXTURE_GEN_S);
			GL.glEnable(GL.GL_TEXTURE_GEN_T);
			GL.glBindTexture(GL.GL_TEXTURE_2D, TEX_VERA);
			// Solid sphere of radius 40 with 16 slices and 16 stacks.
			GLUT.glutSolidSphere(40.0d, 16, 16); 
            GL.glDisable(GL.GL_TEXTURE_2D);
		    GL.glDisable(GL.GL_TEXTURE_GEN_S);
			GL.glDisable(GL.GL_TEXTURE_GEN_T);
        }


        public override void init() 
        {
          // prepare binds these fields, so it relies on init having run first.
          tex = new GLImage("images/texture.jpg");
          fla = new GLImage("images/flaba1.jpg");
          t1 = new GLImage("images/introt1.jpg");
          t2 = new GLImage("images/introt2.jpg");
          womb = new GLImage("images/kohtu.gif");
          base.init();
        }


        public override void doText(int n, double phase, double subphase)
        {
            // Index 4 draws nothing, leaving one blank period after every four text periods.
            if (n == 4) return;

            GL.glEnable(GL.GL_BLEND);            
            GL.glBlendFunc(GL.GL_SRC_ALPHA, GL.GL_ONE);
            GL.glBindTexture(GL.GL_TEXTURE_2D, TEX_DOZEN1);
            // Each index selects a quarter of the texture height: n = 1 uses v from 0.25 to 0.5.
            float q1 = n / 4f;
            float q2 = (n + 1) / 4f;
            // The quad is 3 units wide and 0.75 tall at z = -1, a little below centre.
            float x1 = -1.5f;
            float x2 = 1.5f;
            float y1 = -0.575f;
            float y2 = 0.175f;

            // The two alphas, phase*subphase and (1-phase)*subphase, sum to subphase, so the
            // textures cross-fade while the pair fades in and out with the period.
            GL.glColor4d(1,1,1,phase*subphase);  

            GL.glBegin(GL.GL_QUADS);
            GL.glTexCoord2f(0, q1);  GL.glVertex2f(x1, y2);
            GL.glTexCoord2f(1, q1);  GL.glVertex2f(x2, y2);
            GL.glTexCoord2f(1, q2);  GL.glVertex2f(x2, y1);
            GL.glTexCoord2f(0, q2);  GL.glVertex2f(x1, y1);
            GL.glEnd();  

            GL.glColor4d(1,1,1,(1-phase)*subphase);  
            GL.glBindTexture(GL.GL_TEXTURE_2D, TEX_DOZEN2);

            GL.glBegin(GL.GL_QUADS);
            GL.glTexCoord2f(0, q1);  GL.glVertex2f(x1, y2);
            GL.glTexCoord2f(1, q1);  GL.glVertex2f(x2, y2);
            GL.glTexCoord2f(1, q2);  GL.glVertex2f(x2, y1);
            GL.glTexCoord2f(0, q2);  GL.glVertex2f(x1, y1);
            GL.glEnd();  
        }

      }
}//end of namespace dozen
