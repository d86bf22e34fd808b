<%@ Application ClassName="KendoUI_Project1.MvcApplication" Inherits="ASP.global_asax" Language="C#" %>
