namespace Calvotra.Win.Globalization
{
    /// <summary>
    /// توصیف یک روز خاص، چنان که Date.GetDateInfo از فایل توصیف تاریخ می خواند
    /// </summary>
    public class DateInfo
    {
        public CalendarType CalendarType { get; set; }
        public int Day { get; set; }
        public string Description { get; set; }
        public bool Holiday { get; set; }
        public int Month { get; set; }
    }
}
