namespace WebApplication2.Site
{
    public partial class 删
    {
        protected global::System.Web.UI.WebControls.GridView GridView1;

        protected global::System.Web.UI.WebControls.Button Button1;

        protected global::System.Web.UI.WebControls.TextBox TextBox1;
    }
}
