namespace VolumeCalc.Trigno
{
    /// <summary>
    /// One row of the trigonometric table; the XAML binds to these names.
    /// </summary>
    public class TrignoObj
    {
        public string degree { get; set; }
        public string radian { get; set; }
        public string Sin { get; set; }
        public string cos { get; set; }
        public string Tan { get; set; }
    }
}
