namespace ZalleDor
{
    public static class LoTWUsers
    {

        public static bool CheckIfInList(string call)
        {
            return false;
        }

    }
}
