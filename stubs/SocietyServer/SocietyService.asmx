<%@ WebService Language="C#" Class="SocietyServer.SocietyService, SocietyServer" %>
