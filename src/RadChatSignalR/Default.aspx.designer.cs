public partial class Default {
    
    /// <summary>
    /// form1 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    /// <summary>
    /// RadScriptManager1 control.
    /// </summary>
    protected global::Telerik.Web.UI.RadScriptManager RadScriptManager1;
    
    /// <summary>
    /// testBtn control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button testBtn;
    
    /// <summary>
    /// ram1 control.
    /// </summary>
    protected global::Telerik.Web.UI.RadAjaxManager ram1;
    
    /// <summary>
    /// ralp1 control.
    /// </summary>
    protected global::Telerik.Web.UI.RadAjaxLoadingPanel ralp1;
    
    /// <summary>
    /// Label1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label1;
    
    /// <summary>
    /// RadTreeList1 control.
    /// </summary>
    protected global::Telerik.Web.UI.RadTreeList RadTreeList1;
    
    /// <summary>
    /// rcb1 control.
    /// </summary>
    protected global::Telerik.Web.UI.RadCodeBlock rcb1;
}
