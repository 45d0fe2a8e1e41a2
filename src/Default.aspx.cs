/*
 * Builds a five-row contact table in memory and binds it to a GridView. Page_Load binds it once,
 * on the first request. The row-editing handler sets the grid's EditIndex and then rebinds, so the
 * chosen row is drawn in edit mode. The update and cancel handlers both reset EditIndex to -1 and
 * rebind, which returns every row to display mode.
 */
namespace InlineGridViewEdit_Take1
{
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    public partial class _Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Bind on the first request only; the grid's view state keeps it across postbacks.
                CreateTable();
            }

        }

        /// <summary>
        /// Each call builds a new table from the fixed array, so every rebind shows the same five
        /// rows.
        /// </summary>
        void CreateTable()
        {
            DataTable DT = new DataTable();
            DataColumn FirstNameDataColumn = new DataColumn("FirstName");
            DataColumn LastNameDataColumn = new DataColumn("LastName");
            DataColumn emailDataColumn = new DataColumn("eMail");
            DataColumn WebDataColumn = new DataColumn("Web");

            DT.Columns.Add(FirstNameDataColumn);
            DT.Columns.Add(LastNameDataColumn);
            DT.Columns.Add(emailDataColumn);
            DT.Columns.Add(WebDataColumn);

            DataRow DR = null;

            string[,] Data = new string[,] {
                                            {"Alex","Morgan","alex@morgan.example","http://www.morgan.example"},
                                            {"Chris","Walker","cwalker@mail.example","http://www.Microsoft.com"},
                                            {"Dana","Reed","dReed@mail.example","http://www.Cisco.com"},
                                            {"Evan","Brooks","EBrooks@mail.example","http://www.MySpace.com"},
                                            {"Frank","Hale","fHale@mail.example","http://www.680News.com"}
                                           };

            // Data is a 5x4 array, so Length divided by the column count gives its 5 rows.
            for (int i = 0; i < Data.Length / DT.Columns.Count; i++)
            {
                // NewRow gives a row with this table's schema, but the row is not part of the
                // table until Rows.Add.
                DR = DT.NewRow();
                DR["FirstName"] = Data[i, 0];
                DR["LastName"] = Data[i, 1];
                DR["eMail"] = Data[i, 2];
                DR["Web"] = Data[i, 3];

                DT.Rows.Add(DR);
            }

            this.GridView1.DataSource = DT;
            // The grid is bound by hand, so a new EditIndex only shows after this rebind.
            this.GridView1.DataBind();

        }

        protected void GridView1_RowEditing(object sender, System.Web.UI.WebControls.GridViewEditEventArgs e)
        {
            // NewEditIndex is the zero-based index of the clicked row; clicking Edit on the second
            // row gives 1.
            GridView1.EditIndex = e.NewEditIndex;
            CreateTable();
        }
        protected void bUpdate_Click(object sender, EventArgs e)
        {
            // An EditIndex of -1 means no row is in edit mode.
            GridView1.EditIndex = -1;

            CreateTable();
        }

        protected void bCancel_Click(object sender, EventArgs e)
        {
            GridView1.EditIndex = -1;
            CreateTable();
        }
    }
}
