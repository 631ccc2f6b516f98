/*
 * Fills two drop-down lists with every type in the loaded assemblies that derives from Control,
 * and on the button click writes both selected items' text back into the response.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Reflection;
namespace DropDownTest
{
    public class Default : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected CustomDropDown.DropDownListChosen DropDownListChosen1;
        protected System.Web.UI.WebControls.DropDownList Dropdownlist1;
        protected System.Web.UI.WebControls.Button Button1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Binds only on the first request, so a postback keeps the user's selections instead
            // of rebinding the lists.
            if (!IsPostBack)
            {
                var type = typeof(Control);
                // The query is deferred, so each DataBind call re-scans every assembly; Control
                // itself matches too.
                var types = AppDomain.CurrentDomain.GetAssemblies().ToList().SelectMany(s => s.GetTypes()).Where(p => type.IsAssignableFrom(p));
                DropDownListChosen1.DataSource = types;
                // Each item shows the short type name and carries the full name as its value.
                DropDownListChosen1.DataTextField = "Name";
                DropDownListChosen1.DataValueField = "FullName";
                DropDownListChosen1.DataBind();
                Dropdownlist1.DataSource = types;
                Dropdownlist1.DataTextField = "Name";
                Dropdownlist1.DataValueField = "FullName";
                Dropdownlist1.DataBind();

            }
        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            Response.Write(DropDownListChosen1.SelectedItem.Text);
            Response.Write("<br/>");
            // The second list's selection is written in bold, below the first.
            Response.Write("<b>" + Dropdownlist1.SelectedItem.Text + "</b>");
        }
    }
}
