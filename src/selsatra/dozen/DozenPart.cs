using System;
using java.util;
using selnovio.opengl;
using selnovio.util;

namespace selsatra.dozen
{
    /// <summary>
    /// Base of the demo's parts: takes the GL and GLU objects from the properties table that the
    /// start fills, keeps a timer, and declares the hooks the parts override, each an empty
    /// default.
    /// </summary>
    public abstract class DozenPart : DemoPart
    {
        public GL gl;
        public GLU glu;
        public HiresTimer timer = new HiresTimer();

        public override void init(Hashtable properties)
        {
            this.gl = (GL)properties.get("gl");
            this.glu = (GLU)properties.get("glu");
            this.init();
        }

        public virtual void init()
        {
        }

        /// <summary>
        /// A random value from 0 up to d.
        /// </summary>
        public virtual float random(double d)
        {
            return (float)(java.lang.Math.random() * d);
        }

        public virtual void alignHoax()
        {
        }

        public virtual void doAdvance(float time)
        {
        }

        public virtual void veramap()
        {
        }

        public virtual void doText(int n, double phase, double subphase)
        {
        }
    }
}
