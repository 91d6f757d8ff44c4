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
            // Non-numeric text deletes nothing and prints False; the result goes to the console,
            // not the page.
            Console.WriteLine(int.TryParse(TextBox1.Text, out int ID1) && bll.Deletesth(ID1));
            // Rebinds after the delete so the removed row disappears.
            GridView1.DataSource = bll.GetAll();
            GridView1.DataBind();

        }
    }
}
