<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WebForm2.aspx.cs" Inherits="WebApplication1.WebForm2" %>
<!DOCTYPE html>
<html>
<head runat="server">
	<title>Grid</title>
</head>
<body>
	<form id="form1" runat="server">
		<ig:WebDataGrid ID="igrdSubObligation" runat="server">
			<EditorProviders>
				<ig:DropDownProvider ID="igrd_drpdwn" runat="server">
					<ItemTemplate>
						<ig:WebDataGrid ID="igrdSubOb" runat="server" />
					</ItemTemplate>
				</ig:DropDownProvider>
			</EditorProviders>
		</ig:WebDataGrid>
	</form>
</body>
</html>
