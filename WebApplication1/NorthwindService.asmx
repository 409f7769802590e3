<%@ WebService Language="C#" CodeBehind="src/NorthwindService.asmx.cs" Class="WebApplication1.NorthwindService" %>
