// One name for each class that the three parts call under different names.
global using W_9a698b2a397e4aae969fed47543a572b_W = TalroLin.W_9a698b2a397e4aae969fed47543a572b_W;
global using W_63206ca152d94e78b62d923d04f0a444_W = BelreLin.form.SCW_63206ca152d94e78b62d923d04f0a444_W;
global using W_23269a05ce174474a1efe42cb00f8ae1_W = BelreLin.form.SCW_23269a05ce174474a1efe42cb00f8ae1_W;
global using W_23269a05ce174474a1efe42cb00f8ae1_WEnum = BelreLin.form.ScaleModeEnum;
global using W_5fdca4ff91ea457aa82d1b6e68362476_W = BelreLin.form.SCW_5fdca4ff91ea457aa82d1b6e68362476_W;
