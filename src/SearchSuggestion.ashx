<%@ WebHandler Language="C#" Class="站内搜索.SearchSuggestion" %>
