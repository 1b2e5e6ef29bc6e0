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
    public int hoax;

    [com.ms.vjsharp.cor.JavaFlags(0)]
    public Hashtable hash;

    [com.ms.vjsharp.cor.JavaFlags(0)]
    public long t0;

    public virtual void resetTimer()
    {
        this.t0 = this.timer.currentTimeMillis();
    }

    public DemoPartManager()
    {
        this.current = null;
        this.next = null;
        this.hoax = 0;

        DemoPartManager demoPartManager = this;
        HiresTimer hiresTimer = new HiresTimer();
        demoPartManager.timer = hiresTimer;

        DemoPartManager demoPartManager2 = this;
        Hashtable hashtable = new Hashtable();
        demoPartManager2.parts = hashtable;

        DemoPartManager demoPartManager3 = this;
        WegoPart demoPart = new WegoPart();
        demoPartManager3.addPart(demoPart, 0L);

        DemoPartManager demoPartManager4 = this;
        LinePart demoPart2 = new LinePart();
        demoPartManager4.addPart(demoPart2, 23240L);

        DemoPartManager demoPartManager5 = this;
        FabrikPart demoPart3 = new FabrikPart();
        demoPartManager5.addPart(demoPart3, 54160L);

        DemoPartManager demoPartManager6 = this;
        CubePart demoPart4 = new CubePart();
        demoPartManager6.addPart(demoPart4, 84300L);

        DemoPartManager demoPartManager7 = this;
        GridPart demoPart5 = new GridPart();
        demoPartManager7.addPart(demoPart5, 119000L);

        DemoPartManager demoPartManager8 = this;
        BobPart demoPart6 = new BobPart();
        demoPartManager8.addPart(demoPart6, 146000L);

        DemoPartManager demoPartManager9 = this;
        ExitPart demoPart7 = new ExitPart();
        demoPartManager9.addPart(demoPart7, 184000L);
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
        demoPartManager.prepare(properties);
        DisplayCallback display = new DisplayCallback(demoPartManager);
        IdleCallback idle = new IdleCallback();
        GLUT.glutDisplayFunc(display);
        GLUT.glutIdleFunc(idle);
        GLUT.glutMainLoop();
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

    /// <summary>
    /// Runs one frame: picks the part whose start time is the latest one already passed, switches
    /// to it if it changed, renders it with its own elapsed seconds, then sleeps 1 ms.
    /// </summary>
    public virtual bool demoRunner()
    {
        // Forces a garbage collection once every 256 frames; the counter wrapping past int range
        // keeps the pattern intact.
        this.hoax++;
        if ((this.hoax & 255) == 0)
        {
            java.lang.System.gc();
        }

        long num = this.timer.currentTimeMillis() - this.t0;
        Enumeration enumeration = this.parts.keys();
        Long @long = null;
        long num2 = 0L;
        while (enumeration.hasMoreElements())
        {
            Long long2 = (Long)enumeration.nextElement();
            long num3 = long2.longValue();
            // Strictly less than the elapsed time, so the part keyed 0 is first chosen once at
            // least 1 ms has passed. Example: at 60000 ms the keys 0, 23240 and 54160 qualify and
            // 54160 wins.
            if (num3 < num && num3 >= num2)
            {
                num2 = num3;
                @long = long2;
            }
        }

        if (@long != null)
        {
            DemoPart demoPart = (DemoPart)this.parts.get(@long);
            // A part starts only on the frame its slot is first selected; later frames fall
            // through to render.
            if (this.current != demoPart && demoPart != null)
            {
                if (this.current != null)
                {
                    this.current.unprepare();
                    // The table is keyed by start time, so removing by the part object finds no
                    // key, and the part being left stays in the table.
                    java.lang.System.@out.println(this.parts.remove(this.current));
                }

                demoPart.prepare(this.hash);
                this.current = demoPart;
                // Saved in demo time so render gets seconds since this part began, e.g. 25000 ms
                // now minus 23240 ms start gives 1.76.
                this.currentStart = num;
            }
        }

        int num4 = 0;
        if (this.current != null)
        {
            // The part's render result becomes the return value; false is the signal to stop.
            num4 = this.current.render((num - this.currentStart) * 0.001f) ? 1 : 0;
        }

        try
        {
            Thread.sleep(1L);
        }
        catch (InterruptedException _)
        {
        }

        return num4 != 0;
    }

    public virtual void init(Hashtable properties)
    {
        Enumeration enumeration = this.parts.elements();
        while (enumeration.hasMoreElements())
        {
            ((DemoPart)enumeration.nextElement()).init(properties);
        }
    }

    /// <summary>
    /// A second part at the same start time replaces the first.
    /// </summary>
    public virtual void addPart(DemoPart part, long startTime)
    {
        Hashtable hashtable = this.parts;
        Long @long = new Long(startTime);
        hashtable.put(@long, part);
    }
}
