/*
 * Counts the open Windows Forms whose Name equals the given string, returning 0 when none match or
 * when enumeration throws.
 */
using System.Windows.Forms;

namespace IxleDor
{
    public class SprawdzIloscOkien
    {
        public int IloscOkien(string okno)
        {
            int ilosc_okien = 0;

            try
            {
                // Walks Application.OpenForms backwards by index and matches on the form's Name
                // property, not its window title.
                for (int j = Application.OpenForms.Count - 1; j >= 0; j--)
                {
                    if (Application.OpenForms[j].Name == okno)
                    {
                        try
                        {
                            ilosc_okien++;
                        }
                        catch { }
                    }
                }
            }
            catch { }

            return ilosc_okien;
        }
    }   
}
