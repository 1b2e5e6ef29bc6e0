using System;

/// <summary>
/// The last part: it keeps DemoPart's render, whose false ends the demo.
/// </summary>
public class ExitPart : DemoPart
{
}
