using System.Windows.Forms;
using System.Data.SqlClient;
using NORTAVEL.DMN;
using NORTAVEL.SRV;
using Base;

namespace NORTAVEL.ZBTB.Froms
{
    class FormEditYQZBFZR
    {
    }
}
