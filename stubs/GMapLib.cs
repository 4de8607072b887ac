// Stand-in for GMapLib (an in-house map form over GMap.NET, which is not served and needs online map tiles): a plain
// dialog where the user types the longitude and latitude of the address.
using System.Drawing;
using System.Windows.Forms;

namespace GMapLib
{
    public class GMapForm : Form
    {
        private readonly TextBox txtLng = new TextBox();
        private readonly TextBox txtLat = new TextBox();

        public GMapForm(string address, string lng, string lat)
        {
            Text = "地图定位";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(320, 130);

            Label lblAddress = new Label();
            lblAddress.Text = "地址：" + address;
            lblAddress.AutoEllipsis = true;
            lblAddress.SetBounds(12, 12, 296, 20);
            Label lblLng = new Label();
            lblLng.Text = "经度";
            lblLng.SetBounds(12, 42, 40, 20);
            txtLng.Text = lng;
            txtLng.SetBounds(56, 40, 252, 21);
            Label lblLat = new Label();
            lblLat.Text = "纬度";
            lblLat.SetBounds(12, 70, 40, 20);
            txtLat.Text = lat;
            txtLat.SetBounds(56, 68, 252, 21);
            Button btnOk = new Button();
            btnOk.Text = "确定";
            btnOk.DialogResult = DialogResult.OK;
            btnOk.SetBounds(152, 98, 75, 23);
            Button btnCancel = new Button();
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(233, 98, 75, 23);

            Controls.AddRange(new Control[] { lblAddress, lblLng, txtLng, lblLat, txtLat, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        /// <summary>"longitude|latitude" as typed, or "" when either is empty.</summary>
        public string GetLocate
        {
            get
            {
                string lng = txtLng.Text.Trim();
                string lat = txtLat.Text.Trim();
                return lng == "" || lat == "" ? "" : lng + "|" + lat;
            }
        }
    }
}

// Stand-in for GMap.NET: the program imports these namespaces but uses nothing from them.
namespace GMap.NET
{
    internal static class NamespaceAnchor_GMapNet
    {
    }
}

namespace GMap.NET.WindowsForms
{
    internal static class NamespaceAnchor_WindowsForms
    {
    }
}

namespace GMap.NET.WindowsForms.Markers
{
    internal static class NamespaceAnchor_Markers
    {
    }
}

namespace GMap.NET.WindowsForms.ToolTips
{
    internal static class NamespaceAnchor_ToolTips
    {
    }
}
