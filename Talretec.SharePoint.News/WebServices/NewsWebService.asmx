<%@ WebService Language="C#" Class="Talretec.SharePoint.News.WebServices.NewsWebService, Talretec.SharePoint.News" %>
