<%@ WebService Language="C#" Class="APLServices.Example" %>
