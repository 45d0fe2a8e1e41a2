<%@ Page Language="C#" CodeBehind="Default.aspx.cs" Inherits="InlineGridViewEdit_Take1._Default" %>
<!DOCTYPE html>
<html>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" OnRowEditing="GridView1_RowEditing">
            <Columns>
                <asp:BoundField DataField="FirstName" HeaderText="FirstName" />
                <asp:BoundField DataField="LastName" HeaderText="LastName" />
                <asp:BoundField DataField="eMail" HeaderText="eMail" />
                <asp:BoundField DataField="Web" HeaderText="Web" />
                <asp:TemplateField>
                    <ItemTemplate>
                        <asp:Button ID="bEdit" runat="server" CommandName="Edit" Text="Edit" />
                    </ItemTemplate>
                    <EditItemTemplate>
                        <asp:Button ID="bUpdate" runat="server" OnClick="bUpdate_Click" Text="Update" />
                        <asp:Button ID="bCancel" runat="server" OnClick="bCancel_Click" Text="Cancel" />
                    </EditItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
    </form>
</body>
</html>
