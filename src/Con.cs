namespace SpringSharpMono
{
    /// <summary>
    /// Unit conversion chosen by the callers of MainForm.FpCheck, FpCheckNegAllowed and
    /// MetricCalc. none comes first, so an unset field means no conversion.
    /// </summary>
    public enum Con
    {
        none,
        inch2mm,
        feet2metres,
        sqfeet2sqmetres,
        pounds2kg,
        hp2kw
    }
}
