namespace ZenvoTia
{
    public static class Global
    {
        // the main window, set in Form1_Load
        public static FenveNor form;
    }
}
