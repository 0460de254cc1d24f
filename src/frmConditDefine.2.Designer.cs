using System.Windows.Forms;
namespace ERP.Win.ReportAnalyseDefineByMulti
{
    partial class frmConditDefine
    {

    }
}
