<%@ WebService Language="C#" Class="EAFOA.WebService.Service" %>
