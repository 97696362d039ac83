// Stand-in for the ERP host's panel of user-defined object attributes (sBiznes.Controls): the
// stand-in defines no attributes for any object type.
using System.Windows.Forms;

namespace sBiznes.Controls
{
    public class ObiektAtrPanel : Panel
    {
        /// <summary>Whether attributes are defined for the object type: never, in the stand-in.</summary>
        public static bool AreAtributesSepcified(object obiekt, bool opcja)
        {
            return false;
        }
    }
}
