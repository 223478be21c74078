namespace DORDANOR
{
    // The scale settings that the setup wizard chooses.
    public static class ctSC
    {
        public static bool Mode_Prepack;
        public static bool Mode_OneItemOnly;
    }
}
