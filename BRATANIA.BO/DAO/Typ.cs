namespace BRATANIA.DAO
{
    /// <summary>
    /// Typy elementów formatu numeru inwentarzowego (atrybut Typ elementu Format).
    /// </summary>
    public static class Typ
    {
        public const int Litera = 0;
        public const int PoziomaKreska = 1;
        public const int PionowaKreska = 2;
        public const int RokDwaZnaki = 3;
        public const int RokCtyryZnaki = 4;
        public const int Miesiac = 5;
        public const int Dzien = 6;
        public const int Tekst = 7;
    }
}
