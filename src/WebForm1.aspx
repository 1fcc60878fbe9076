<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WebForm1.aspx.cs" Inherits="WebApplication1.WebForm1" %>
<!DOCTYPE html>
<html>
<head runat="server">
	<title>Plan</title>
</head>
<body>
	<form id="form1" runat="server">
		<asp:Panel ID="FSDataPanel" runat="server">
			<asp:ImageButton ID="ibtnGeneralInfo" runat="server" AlternateText="General Information" OnClick="ibtnGeneralInfo_Click" />
			<asp:ImageButton ID="ibtnSubObligation" runat="server" AlternateText="Sub-Obligation" OnClick="ibtnSubObligation_Click" />
			<asp:ImageButton ID="ibtnTransaction" runat="server" AlternateText="Transaction" OnClick="ibtnTransaction_Click" />
			<asp:ImageButton ID="ibtnComment" runat="server" AlternateText="Comment" OnClick="ibtnComment_Click" />
		</asp:Panel>
		<asp:Panel ID="GeneralInfoPanel" runat="server"><h2>General Information</h2></asp:Panel>
		<asp:Panel ID="SubObligationPanel" runat="server">
			<h2>Sub-Obligation</h2>
			<ig:WebDataGrid ID="igrdSubObligation" runat="server">
				<EditorProviders>
					<ig:DropDownProvider ID="igrd_drpdwn" runat="server">
						<ItemTemplate>
							<ig:WebDataGrid ID="igrdSubOb" runat="server" OnInit="grid_Init" />
						</ItemTemplate>
					</ig:DropDownProvider>
				</EditorProviders>
			</ig:WebDataGrid>
		</asp:Panel>
		<asp:Panel ID="TransactionPanel" runat="server"><h2>Transaction</h2></asp:Panel>
		<asp:Panel ID="CommentPanel" runat="server"><h2>Comment</h2></asp:Panel>
	</form>
</body>
</html>
