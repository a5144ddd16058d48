// Example of a host program that opens the main window in electronic-shelf-label mode, as FormBuilder does
// for print mode but with `new FrmIndex(0, -1, true)`. Built and started by scripts/start-electronic.sh.
using System;
using System.Windows.Forms;
using Microsoft.WinControls.AppFace.Environment;
using Evmetor.MakeLabels.AppBuilder.Common;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppProxy;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeSet.AppProxy;
using WinModules.LabelBuilder.Index;

static class ElectronicHost
{
    [STAThread]
    static void Main()
    {
        AppCache.LoginData = new LoginData { TenantId = 1, BranchId = 1, UserId = 1, UserName = "店长" };
        GConn.InitLocalHelper();
        var main = new FrmIndex(0, -1, true);
        main.Config.ImportSourceProxy = new ImportProxy();
        main.Config.PrintSetProxy = new PrintSetProxy();
        main.Config.PrintItemProxy = new PrintItemProxy();
        main.Config.LabelProxy = new LabelProxy();
        Application.Run(main);
    }
}
