<%@ WebService Language="C#" Class="SlowWebService.MySlowWebService" %>
