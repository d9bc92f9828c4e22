/*
 * Code-behind for a page whose tree list gets its data in the NeedDataSource handler. The handler
 * waits two seconds, binds a fixed in-memory hierarchy, then writes the bind time to a label.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Threading;
using System.Data;

public partial class Default : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }


    /// <summary>
    /// Builds a new flat table on every call, with all columns holding strings. ParentID refers to
    /// another row's ID, and the tree list relies on that link to nest the rows.
    /// </summary>
    public DataTable GetDataHierarchy()
    {
        DataTable data = new DataTable();
        data.Columns.Add("ID");
        data.Columns.Add("ParentID");
        data.Columns.Add("Value");
        data.Columns.Add("Text");

        // A null ParentID makes this row and the next one top-level nodes.
        data.Rows.Add(new string[] { "1", null , "World_Continents", "World Continents" });
        data.Rows.Add(new string[] { "2", null, "World_Oceans", "World Oceans" });
        data.Rows.Add(new string[] { "3", "1", "Asia", "Asia" });
        data.Rows.Add(new string[] { "4", "1", "Africa", "Africa" });
        data.Rows.Add(new string[] { "5", "1", "Australia", "Australia" });
        data.Rows.Add(new string[] { "6", "1", "Europe", "Europe" });
        data.Rows.Add(new string[] { "7", "1", "North_America", "North America" });
        data.Rows.Add(new string[] { "8", "1", "South_America", "South America" });
        data.Rows.Add(new string[] { "9", "2", "Arctic_Ocean", "Arctic Ocean" });
        data.Rows.Add(new string[] { "10", "2", "Atlantic_Ocean", "Atlantic Ocean" });
        data.Rows.Add(new string[] { "11", "2", "Indian_Ocean", "Indian Ocean" });
        data.Rows.Add(new string[] { "12", "2", "Pacific_Ocean", "Pacific Ocean" });
        data.Rows.Add(new string[] { "13", "2", "South_Ocean", "SouthOcean" });
        // This chain is the deepest in the data: 1 → 3 → 14 → 15, four levels.
        data.Rows.Add(new string[] { "14", "3", "Third_Level", "Third Level" });
        data.Rows.Add(new string[] { "15", "14", "Fourth_Level", "Fourth Level" });
        data.Rows.Add(new string[] { "16", "7", "Another_Third_Level", "Another Third Level" });

        return data;
    }
   

    protected void RadTreeList1_NeedDataSource(object sender, Telerik.Web.UI.TreeListNeedDataSourceEventArgs e)
    {
        // Blocks the request thread, so each bind takes at least two seconds.
        Thread.Sleep(2000);
        (sender as Telerik.Web.UI.RadTreeList).DataSource = GetDataHierarchy();
        // Uses server local time and changes on every bind, showing when the last rebind happened.
        Label1.Text = string.Format("treelist bound on: {0}", DateTime.Now);
    }
}
