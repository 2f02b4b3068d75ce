<%@ WebService Language="C#" Class="HydroServer.HydroServer" %>
