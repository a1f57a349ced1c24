namespace AtfBuilder
{
    // What DoGeneration hands to the DoWork thread
    class WorkParam
    {
        public string strSrcDir;
        public string strDstDir;
        public string strParam;
    }
}
