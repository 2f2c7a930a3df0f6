<%@ Application Codebehind="MvcApplication.cs" Inherits="LanneRix.MvcApplication" Language="C#" %>
