using System;
using java.util;

/// <summary>
/// Base for one timed scene; every hook is an empty default, and render returning true means the
/// demo keeps running, false that it ends.
/// </summary>
public abstract class DemoPart : java.lang.Object
{
    public DemoPart()
    {
    }

    public virtual void prepare()
    {
    }

    public virtual void prepare(Hashtable properties)
    {
        this.prepare();
    }

    public virtual void destroy()
    {
    }

    public virtual bool render(float time)
    {
        return false;
    }

    public virtual void init(Hashtable properties)
    {
    }

    public virtual void unprepare()
    {
    }
}
