<%@ Page Inherits="DropDownTest.Default" %>
<%@ Register TagPrefix="cc" Namespace="CustomDropDown" Assembly="DropDownTest" %>
<form id="form1" runat="server">
<cc:DropDownListChosen ID="DropDownListChosen1" runat="server"/>
<asp:DropDownList ID="Dropdownlist1" runat="server"/>
<asp:Button ID="Button1" runat="server" Text="Submit" OnClick="Button1_Click"/>
</form>
