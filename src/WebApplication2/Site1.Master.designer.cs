namespace WebApplication2
{
    public partial class Site1
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.SiteMapPath SiteMapPath1;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder MainContent;

        protected global::System.Web.UI.WebControls.TreeView TreeView1;

        protected global::System.Web.UI.WebControls.SiteMapDataSource SiteMapDataSource1;

        protected global::System.Web.UI.WebControls.Menu Menu1;
    }
}
