<%@ Application Inherits="TestingPublicIP.MvcApplication" %>
