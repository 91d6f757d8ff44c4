/*
 * A page class whose empty Page_Load adds no behaviour on load.
 */
using System;
using System.Web;

namespace WebApplication2
{
    public class WebForm1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
