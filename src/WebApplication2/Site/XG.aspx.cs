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
            // Expects "name,address,number"; the number is the last part, and commas between
            // belong to the address. Fewer than three parts or no number prints False.
            string[] w = TextBox1.Text.Split(',');
            // The address is never null here, so an empty part stores an empty value, not NULL.
            Console.WriteLine(w.Length > 2 && int.TryParse(w[w.Length - 1], out int ID1)
                && bLL.UP(w[0], string.Join(",", w, 1, w.Length - 2), ID1));
            GridView1.DataSource = bLL.GetAll();
            GridView1.DataBind();
        }
    }
}
