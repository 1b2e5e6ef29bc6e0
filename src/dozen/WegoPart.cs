/*
 * Shows one texture on a quad that rises up the screen as t grows, clearing the screen and
 * rebuilding the projection and view every frame. init loads the image; prepare binds it as
 * texture 700 with repeat wrapping and turns off lighting, depth testing and blending. render then
 * draws the quad and pauses briefly.
 */
using System.Threading;
using selnovio.opengl;
using selsatra.gl;

namespace dozen
{
    // --- Class WegoPart ------------------------------

    // Renders the "Wego" picture, which slowly scrolls
    // upwards over the screen.


    public class WegoPart : selsatra.dozen.DozenPart
    {
         public const int TEX_WEGO = 700;
         public GLImage tex;

         /// <summary>
         /// Filled on each render by glGetIntegerv to get the aspect ratio.
         /// </summary>
         public int[] viewport;

  		public WegoPart() 
        {
            viewport = new int[4];
        }


        public override void prepare()     
        {
            tex.bind(gl, TEX_WEGO);
            GL.glTexParameteri(GL.GL_TEXTURE_2D, GL.GL_TEXTURE_WRAP_S, GL.GL_REPEAT);
            GL.glTexParameteri(GL.GL_TEXTURE_2D, GL.GL_TEXTURE_WRAP_T, GL.GL_REPEAT);

            GL.glClear(GL.GL_COLOR_BUFFER_BIT | GL.GL_DEPTH_BUFFER_BIT);

            GL.glDisable(GL.GL_LIGHTING);
            GL.glDisable(GL.GL_DEPTH_TEST);
            GL.glDisable(GL.GL_BLEND);
        }

        public override bool render(float t) 
        {

            // Prepare
            GL.glClearColor(0, 0, 0, 00);
            GL.glClear(GL.GL_COLOR_BUFFER_BIT | GL.GL_DEPTH_BUFFER_BIT);

            GL.glMatrixMode(GL.GL_PROJECTION);
            GL.glLoadIdentity();
            GL.glGetIntegerv(GL.GL_VIEWPORT, viewport);
            double viewport_w = viewport[2];
            double viewport_h = viewport[3];
            // Vertical field of view 80 degrees, near 0.5 and far 60.
            glu.gluPerspective(80, viewport_w/viewport_h, 0.5, 60);

            GL.glMatrixMode(GL.GL_MODELVIEW);
            GL.glLoadIdentity();
            
            // Render
            float tx = 0;
            float ty = 1;
            float x1 = -1.2f;
            float x2 = 1.2f;
            // The quad is 4 units tall and climbs t/6 per time unit: at t = 0 its top is at y =
            // -1, and at t = 6 it reaches y = 0.
            float y1 = (t/6.0f)-1-4;
            float y2 = (t/6.0f)-1;


            GL.glTranslatef(0, 0, -1);                        

            GL.glColor3f(0.5f, 0.5f, 0.5f);
            GL.glEnable(GL.GL_TEXTURE_2D);
            GL.glBindTexture(GL.GL_TEXTURE_2D, TEX_WEGO);    

            
            GL.glBegin(GL.GL_QUADS);
             // v = 0 at the top edge and v = 1 at the bottom map the image once over the quad.
             GL.glTexCoord2f(0, tx);  GL.glVertex2f(x1, y2);
             GL.glTexCoord2f(1, tx);  GL.glVertex2f(x2, y2);
             GL.glTexCoord2f(1, ty);  GL.glVertex2f(x2, y1);
             GL.glTexCoord2f(0, ty);  GL.glVertex2f(x1, y1);
            GL.glEnd();

            try
            {
                // Pauses each frame for about 20 ms; an interrupt only ends the pause early.
                Thread.Sleep(20);
            }
            catch (ThreadInterruptedException)
            {}

            return true;
        }

        public override void init() 
        {
            base.init();    
            tex = new GLImage("images/wego.gif");
        }

       

        public override void unprepare() 
        {
            base.unprepare();
        }

      }
}
