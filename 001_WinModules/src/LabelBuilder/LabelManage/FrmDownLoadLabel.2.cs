using System.Windows.Forms;
using Microsoft.AjaxJsonEx;
using Microsoft.Common.Context;
using Microsoft.WinModules.DesignerDao;
using Microsoft.WinModules.Pager;
using Microsoft.WinModules.TitleBar;
using Microsoft.WinControls.Designers.CacheDao.Label;
using Microsoft.WinControls.Label;
using Microsoft.WinControls.Label.DbDao;
using Microsoft.WinControls.Label.DesignerDao;
using Microsoft.WinControls.Label.Model;
using Microsoft.WinControls.Models;
using Microsoft.WinControls.Utility;
using Microsoft.WinModules.Utilities.Common;
using Microsoft.WinModules.Utilities.GeneralForm;
using Microsoft.WinModules.Utilities.WinForms;
using Newtonsoft.Json.Linq;
using Microsoft.WinModules.DesignerEngine;

namespace WinModules.LabelBuilder.LabelManage
{
    /// <summary>
    /// 标签模板管理类
    /// </summary>
    public partial class FrmDownLoadLabel : Form
    {
    }
}
