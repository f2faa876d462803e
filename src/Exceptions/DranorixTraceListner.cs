namespace TELSATOR.Exceptions
{
    /// <summary>
    /// The same file log under the name some forms use.
    /// </summary>
    public class DranorixTraceListner : EquiTraceListner
    {
        protected DranorixTraceListner(string fileName)
            : base(fileName)
        {
        }

        public static new DranorixTraceListner Listener()
        {
            return new DranorixTraceListner(LogFile());
        }
    }
}
