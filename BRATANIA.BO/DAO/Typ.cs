namespace BRATANIA.DAO
{
    /// <summary>
    /// Typy elementów formatu numeru inwentarzowego (atrybut Typ elementu Format).
    /// </summary>
    public static class Typ
    {
        /// <summary>
        /// Matched against the Format row Typ in GetNewISInwNr. A value outside 0 to 7 adds nothing
        /// to the number.
        /// </summary>
        public const int Licznik = 0;
        public const int Ukosnik = 1;
        public const int Myslnik = 2;
        public const int RokDwaZnaki = 3;
        public const int RokCzteryZnaki = 4;
        public const int Miesiac = 5;
        public const int Dzien = 6;
        public const int Tekst = 7;
    }
}
