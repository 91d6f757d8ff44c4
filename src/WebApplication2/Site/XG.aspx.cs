using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebApplication2.Site
{
    public partial class 改 : System.Web.UI.Page
    {
        private UsersBLL bLL = new UsersBLL();

        protected void Page_Load(object sender, EventArgs e)
        {
            GridView1.DataSource = bLL.GetAll();
            GridView1.DataBind();
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            // Expects "name,address,number"; fewer than three parts throws, and extra commas shift
            // the fields.
            string[] w = TextBox1.Text.Split(',');
            // The address is never null here, so an empty part stores an empty value, not NULL.
            Console.WriteLine(bLL.UP(w[0], w[1], Convert.ToInt32(w[2])));
            GridView1.DataSource = bLL.GetAll();
            GridView1.DataBind();
        }
    }
}
