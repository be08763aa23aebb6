Type.registerNamespace("Brarorio.Ajax");

Brarorio.Ajax.PopupNotificationBehavior = function(element) {
  Brarorio.Ajax.PopupNotificationBehavior.initializeBase(this, [element]);
};

Brarorio.Ajax.PopupNotificationBehavior.prototype = {
  ResultLabelID: "",
  ResizeEffectDuration: 0.3,
  ShowNotificationDuration: 3,
  ServicePath: "",
  ServiceMethod: "",
  QueryServiceInterval: 60000,

  initialize: function() {
    Brarorio.Ajax.PopupNotificationBehavior.callBaseMethod(this, "initialize");
    var style = this.get_element().style;
    style.position = "fixed";
    style.transition = "transform " + this.ResizeEffectDuration + "s";
    style.transform = "scale(0)";
    setInterval(Function.createDelegate(this, this.query), this.QueryServiceInterval);
  },

  query: function() {
    Sys.Net.WebServiceProxy.invoke(this.ServicePath, this.ServiceMethod, false, {}, Function.createDelegate(this, this.show));
  },

  show: function(result) {
    if (result) {
      $get(this.ResultLabelID).innerHTML = result;
      var style = this.get_element().style;
      style.transform = "scale(1)";
      setTimeout(function() { style.transform = "scale(0)"; }, this.ShowNotificationDuration * 1000);
    }
  }
};

Brarorio.Ajax.PopupNotificationBehavior.registerClass("Brarorio.Ajax.PopupNotificationBehavior", Sys.UI.Behavior);
