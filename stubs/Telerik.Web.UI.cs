// Stand-in for Telerik UI for ASP.NET AJAX, sold by its maker: plain controls for Default.aspx.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadScriptManager : ScriptManager
    {
    }

    public class RadAjaxManager : Control
    {
    }

    public class RadAjaxLoadingPanel : Control
    {
    }

    public class RadCodeBlock : Control
    {
    }

    public class TreeListNeedDataSourceEventArgs : EventArgs
    {
    }

    public class RadTreeList : GridView
    {
        public event EventHandler<TreeListNeedDataSourceEventArgs> NeedDataSource;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Raises NeedDataSource only on first load; Telerik's RadTreeList raises it again when
            // rebinding.
            if (!Page.IsPostBack)
            {
                NeedDataSource(this, new TreeListNeedDataSourceEventArgs());
                DataBind();
            }
        }
    }
}
