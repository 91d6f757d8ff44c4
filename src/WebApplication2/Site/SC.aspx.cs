using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebApplication2.Site
{
    public partial class 删 : System.Web.UI.Page
    {
        public UsersBLL bll = new UsersBLL();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Rebinds on every request, postbacks included, so the grid shows current rows.
            GridView1.DataSource = bll.GetAll();
            GridView1.DataBind();
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            // Non-numeric text throws FormatException; the result goes to the console, not the
            // page.
            Console.WriteLine(bll.Deletesth(Convert.ToInt32(TextBox1.Text)));
            // Rebinds after the delete so the removed row disappears.
            GridView1.DataSource = bll.GetAll();
            GridView1.DataBind();

        }
    }
}
