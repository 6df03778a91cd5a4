// Stand-in for Sunisoft.IrisSkin.SkinEngine, a commercial skin library that no package registry
// serves. It holds only the properties frm_Start.Designer.cs sets and skins nothing: with SkinFile
// null the forms keep their ordinary look. It takes no serial number and makes none.
using System.ComponentModel;
using System.Drawing;

namespace Sunisoft.IrisSkin
{
    public class SkinEngine : Component
    {
        public bool __DrawButtonFocusRectangle { get; set; }
        public Color DisabledButtonTextColor { get; set; }
        public Color DisabledMenuFontColor { get; set; }
        public Color InactiveCaptionColor { get; set; }
        public string SerialNumber { get; set; }
        public string SkinFile { get; set; }
    }
}
