using System.Drawing;
using System.Data;

namespace BRATANIA.BO
{
    public static class GUIControl
    {
        /// <summary>
        /// Zwraca aktualny kolor czcionki w datagridview pozycji w arkuszu.<br/>
        /// Wyróżnia pozycje wprowadzone oraz niedobory.
        /// </summary>
        public static Color GetForeColor(DataSetArkusz.PozycjeRow poz)
        {
            if (poz.DBID < 0) return Color.Green;
            if (poz.StanStwierdzony < poz.StanKsiegowy) return Color.Red;
            if (poz.PomieszczeniePo != poz.PomieszczeniePrzed) return Color.Blue;
            return Color.Black;
        }

        public static Color GetBackColor(DataSetArkusz.PozycjeRow poz)
        {
            if (poz.RowState == DataRowState.Modified) return Color.AntiqueWhite;
            if (poz.RowState == DataRowState.Added) return Color.Moccasin;
            return Color.White;
        }

       
    }

}
