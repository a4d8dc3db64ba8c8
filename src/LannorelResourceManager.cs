/*
 * Wraps another ResourceManager so that GetString returns the text from Module1.OverrideText when
 * it gives one, and otherwise asks the wrapped manager.
 */
using System;
using System.Globalization;
using System.Resources;

internal sealed class LannorelResourceManager : System.Resources.ResourceManager
{
    private System.Resources.ResourceManager m_inner;

    public LannorelResourceManager(System.Resources.ResourceManager inner)
    {
        m_inner = inner;
    }

    public sealed override string GetString(string name, System.Globalization.CultureInfo culture)
    {
        string ov = Module1.OverrideText(name);
        // An empty override counts as none, so it cannot blank out a resource.
        if (!string.IsNullOrEmpty(ov))
        {
            return ov;
        }
        return m_inner.GetString(name, culture);
    }
}
