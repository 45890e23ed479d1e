// HTML design-document export: its page-type enum (ERDiagram/EREntity.cs), under the names its parts use.
global using W_dab381ad59d2485cacbe95303b795fb8_W = ERDiagram.ListTypeEnum;
global using TEMPLATETYPE = ERDiagram.ListTypeEnum;
global using GamenDesignPageType = ERDiagram.ListTypeEnum;
