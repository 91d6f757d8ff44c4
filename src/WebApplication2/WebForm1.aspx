<%@ Page Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="WebForm1.cs" Inherits="WebApplication2.WebForm1" %>
