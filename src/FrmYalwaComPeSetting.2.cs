using System.Windows.Forms;
using Obsalin.Shared;
using Sunny.UI;
using SunnyUI.Common;

namespace Obsalin
{
    public partial class FrmYalwaComPeSetting : UIEditForm
    {
    }
}
