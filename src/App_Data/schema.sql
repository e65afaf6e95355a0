create table SearchSum (Keyword text);
