namespace MLOG
{
    public static class MLogManager
    {
        /// <summary>
        /// The program's default log (see Log.getInstance without a path).
        /// </summary>
        public static Log Initialize()
        {
            return Log.getInstance(null);
        }
    }
}
