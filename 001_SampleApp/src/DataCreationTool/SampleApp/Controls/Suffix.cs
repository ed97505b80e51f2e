namespace SampleApp.Controls
{
    /// <summary>
    /// Numbers the generated records: start, start + 1, ... formatted with a numeric format such as "0000".
    /// </summary>
    public class Suffix
    {
        private int next;
        private string format;

        public Suffix(int start, string format)
        {
            next = start;
            this.format = format;
        }

        public string Increment()
        {
            return (next++).ToString(format);
        }
    }
}
