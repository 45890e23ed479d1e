// HTML design-document export (W_2af0602d…): the names its parts use for one page-type enum, navigator, project info
// and the template engine's parameter object and helper.
global using W_dab381ad59d2485cacbe95303b795fb8_W = ERDiagram.ListTypeEnum;
global using TEMPLATETYPE = ERDiagram.ListTypeEnum;
global using GamenDesignPageType = ERDiagram.ListTypeEnum;
global using HTMLNavigator = TalroLin.W_8b0a2af2e98749fca07bd59ce9029176_W;
global using HtmlNavigator = TalroLin.W_8b0a2af2e98749fca07bd59ce9029176_W;
global using ProjectInfo = TalroLin.W_a3a127e13ab04eda91e878491e106419_W;
global using ERFileCorp = SelnoMex.ETemplate;
global using TemplateLineParam = SelnoMex.ETemplate;
global using TagReplaceKeyValue = SelnoMex.ETemplate;
global using HtmlTemplate = SelnoMex.ESTemplateHelper;
global using GenTemplate = SelnoMex.ESTemplateHelper;
