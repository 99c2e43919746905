CREATE TABLE [BugTrackers](id int NOT NULL PRIMARY KEY,[Bug_Name] varchar(255), [Bug_Start_Date] varchar(255), [Bug_Resolved_Date] varchar(255), [UserId] varchar(255), last_Updated datetime);
CREATE TABLE [GroceryShoppings](id int NOT NULL PRIMARY KEY,[Item_Name] varchar(255), [Item_Quantity] varchar(255), [Item_Bought_Date] varchar(255), [UserId] varchar(255), last_Updated datetime);
CREATE TABLE [ProjManagements](id int NOT NULL PRIMARY KEY,[Project_Name] varchar(255), [Project_Start_Date] varchar(255), [Project_End_Date] varchar(255), [UserId] varchar(255), last_Updated datetime);
