// HTML design-document export: its page-type enum (ERDiagram/EREntity.cs) and the name-display enum (canvas),
// under the names its parts use.
global using W_dab381ad59d2485cacbe95303b795fb8_W = ERDiagram.ListTypeEnum;
global using TEMPLATETYPE = ERDiagram.ListTypeEnum;
global using GamenDesignPageType = ERDiagram.ListTypeEnum;
global using NameDisplayType = TalroLin.W_067e04cdd7f244b5b756dc779e6c3d7a_W;
