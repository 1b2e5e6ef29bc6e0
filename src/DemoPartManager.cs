/*
 * Schedules demo parts by start time and runs them one frame at a time from GLUT's display
 * callback. Parts sit in a Hashtable keyed by start time in milliseconds. On each frame demoRunner
 * measures the time since t0 and picks the part with the latest start that has passed. It swaps
 * that part in with unprepare and prepare, then calls its render with the seconds since the swap.
 * The idle callback only requests a redisplay, so frames run as fast as the loop allows, each
 * followed by a 1 ms sleep. The required order is init on every part, then prepare on the manager
 * to store the shared properties and set t0, then the GLUT loop.
 */
using System;
using System.Runtime.CompilerServices;
using selnovio.util;
using java.util;
using java.lang;
using java.io;
using dozen;
using selnovio;
using selnovio.opengl;

public class DemoPartManager : java.lang.Object
{
    [com.ms.vjsharp.cor.JavaFlags(0)]
    public Hashtable parts;

    [com.ms.vjsharp.cor.JavaFlags(0)]
    public HiresTimer timer;

    [com.ms.vjsharp.cor.JavaFlags(0)]
    public DemoPart current;

    [com.ms.vjsharp.cor.JavaFlags(0)]
    public DemoPart next;

    [com.ms.vjsharp.cor.JavaFlags(0)]
    public long currentStart;

    [com.ms.vjsharp.cor.JavaFlags(0)]
    public int frameCount;

    [com.ms.vjsharp.cor.JavaFlags(0)]
    public Hashtable hash;

    [com.ms.vjsharp.cor.JavaFlags(0)]
    public long t0;

    public virtual void resetTimer()
    {
        // This is the zero point for every part's start time.
        this.t0 = this.timer.currentTimeMillis();
    }

    public DemoPartManager()
    {
        this.current = null;
        this.next = null;
        this.frameCount = 0;

        this.timer = new HiresTimer();
        this.parts = new Hashtable();

        // Start times are in ms from t0; at 60000 ms the parts at 0, 23240 and 54160 have all
        // passed, and the latest, FabrikPart, is chosen.
        this.addPart(new WegoPart(), 0L);
        this.addPart(new LinePart(), 23240L);
        this.addPart(new FabrikPart(), 54160L);
        this.addPart(new CubePart(), 84300L);
        this.addPart(new GridPart(), 119000L);
        this.addPart(new BobPart(), 146000L);
        this.addPart(new ExitPart(), 184000L);
    }

    public virtual void prepare(Hashtable properties)
    {
        this.hash = properties;
        this.resetTimer();
    }

    public static void Main(string[] args)
    {
        DemoPartManager.main(args);
    }

    /// <summary>
    /// The start: a 640 x 480 GLUT window, the properties table with GL, GLU and GLUT, every part
    /// inited, the music started, then one frame per redisplay until demoRunner returns false once
    /// a part has run; the frames before the first part show nothing.
    /// </summary>
    public static void main(string[] args)
    {
        GLUT.glutInit((java.lang.String[])null);
        GLUT.glutInitDisplayMode(GLUTConstants.GLUT_DOUBLE | GLUTConstants.GLUT_RGBA | GLUTConstants.GLUT_DEPTH);
        GLUT.glutInitWindowSize(640, 480);
        GLUT.glutCreateWindow("demo");
        GL gl = OpenGL.createGLContext();
        Hashtable properties = new Hashtable();
        properties.put("gl", gl);
        properties.put("glu", OpenGL.createGLU(gl));
        properties.put("glut", OpenGL.createGLUT(gl));
        DemoPartManager demoPartManager = new DemoPartManager();
        demoPartManager.init(properties);
        new MP3Player();
        MP3Player.play(new FileInputStream("music.mp3"));
        // The timer is reset after playback has been started, so part times count from about the
        // moment the music thread begins.
        demoPartManager.prepare(properties);
        DisplayCallback display = new DisplayCallback(demoPartManager);
        IdleCallback idle = new IdleCallback();
        GLUT.glutDisplayFunc(display);
        GLUT.glutIdleFunc(idle);
        GLUT.glutMainLoop();
        // KeepAlive holds both callback objects until glutMainLoop returns, so they are not
        // collected while GLUT can still call them.
        GC.KeepAlive(display);
        GC.KeepAlive(idle);
    }

    /// <summary>
    /// Runs one frame and shows it; ends the process when the demo is over.
    /// </summary>
    private class DisplayCallback : selnovio.opengl.Callback
    {
        private DemoPartManager demoPartManager;

        public DisplayCallback(DemoPartManager demoPartManager)
        {
            this.demoPartManager = demoPartManager;
        }

        public override void callback()
        {
            if (!this.demoPartManager.demoRunner() && this.demoPartManager.current != null)
            {
                System.Environment.Exit(0);
            }
            GLUT.glutSwapBuffers();
        }
    }

    private class IdleCallback : selnovio.opengl.Callback
    {
        public override void callback()
        {
            GLUT.glutPostRedisplay();
        }
    }

    public virtual bool demoRunner()
    {
        this.frameCount++;
        // Requests a garbage collection on every 256th frame (256, 512, ...).
        if ((this.frameCount & 255) == 0)
        {
            java.lang.System.gc();
        }

        long elapsed = this.timer.currentTimeMillis() - this.t0;
        Enumeration enumeration = this.parts.keys();
        Long latest = null;
        long latestStart = 0L;
        // Hashtable keys come in no fixed order, so every key is checked to find the greatest
        // start strictly before elapsed; the part at 0 therefore needs elapsed above 0.
        while (enumeration.hasMoreElements())
        {
            Long key = (Long)enumeration.nextElement();
            long start = key.longValue();
            if (start < elapsed && start >= latestStart)
            {
                latestStart = start;
                latest = key;
            }
        }

        if (latest != null)
        {
            DemoPart demoPart = (DemoPart)this.parts.get(latest);
            // Swaps only when the chosen part differs from the one running; the old part is
            // unprepared before the new one is prepared with the stored properties.
            if (this.current != demoPart && demoPart != null)
            {
                if (this.current != null)
                {
                    this.current.unprepare();
                    java.lang.System.@out.println(this.parts.remove(this.current));
                }

                demoPart.prepare(this.hash);
                this.current = demoPart;
                this.currentStart = elapsed;
            }
        }

        bool running = false;
        // With no part yet, false is returned; render gets seconds since the swap, so a part
        // swapped in at 54175 ms and rendered at 55675 ms receives 1.5.
        if (this.current != null)
        {
            // The part's render result becomes the return value; false is the signal to stop.
            running = this.current.render((elapsed - this.currentStart) * 0.001f);
        }

        try
        {
            // Pauses 1 ms per frame; an interrupt only cuts the pause short.
            Thread.sleep(1L);
        }
        catch (InterruptedException)
        {
        }

        return running;
    }

    public virtual void init(Hashtable properties)
    {
        // Parts are inited in the Hashtable's enumeration order, which is not their start-time
        // order.
        Enumeration enumeration = this.parts.elements();
        while (enumeration.hasMoreElements())
        {
            ((DemoPart)enumeration.nextElement()).init(properties);
        }
    }

    public virtual void addPart(DemoPart part, long startTime)
    {
        this.parts.put(new Long(startTime), part);
    }
}
