/*
 * Reads ten fixed setting names from one configuration source through Configuration.ReadLine and
 * returns them as a name-to-value dictionary.
 */
using IT2023Translate;
using Syncfusion.Windows.Forms;
using System.Collections.Generic;
using System.Windows.Forms;
using r = IT2023Translate.vtFormResources.FrmDruckgrößenassistent;

namespace FendaDor
{
    public static class BlechKonfig
    {
        public static Dictionary<string, string> Import()
        {
            var BlechKonfig = r.bbv(14851);
            var konfig = new List<string>{
                r.bbv(14402),
                r.bbv(14591),
                r.bbv(14611),
                r.bbv(12829),
                r.bbv(12891),
                r.bbv(6845),
                r.bbv(6854),
                r.bbv(6932),
                r.bbv(6975),
                r.bbv(7071)
            };
                

            var dic = new Dictionary<string, string>();

            foreach (var item in konfig)
            {
                // Dictionary.Add throws if a name is listed twice. Each value is stored exactly as
                // ReadLine returns it.
                Configuration.ReadLine(BlechKonfig, item, out string wert);
                dic.Add(item, wert);
            }

            return dic;
        }
    }
}
