/*
 * Embeds the client script as a web resource and defines a Panel-only extender on top of
 * AlwaysVisibleControlExtender that binds the named client behavior to that script. Each setting
 * is stored by name through GetPropertyValue and SetPropertyValue, so values set on the server
 * side reach the client behavior.
 */
[assembly: System.Web.UI.WebResource("Brarorio.Ajax.PopupNotificationExtenderBehavior.js", "text/javascript")]

namespace Brarorio.Ajax
{
  using AjaxControlToolkit;
  using System;
  using System.ComponentModel;
  using System.Web.UI;
  using System.Web.UI.WebControls;

  /// <summary>
  /// The script name in ClientScriptResource must match the resource registered at assembly level,
  /// or the behavior script is not found.
  /// </summary>
  [Designer(typeof(PopupNotificationExtenderDesigner))]
  [ClientScriptResource("Brarorio.Ajax.PopupNotificationBehavior", "Brarorio.Ajax.PopupNotificationExtenderBehavior.js")]
  [RequiredScript(typeof(BlockingScripts))]
  [TargetControlType(typeof(Panel))]
  public class PopupNotificationExtender : AlwaysVisibleControlExtender
  {
    [ExtenderControlProperty]
    [DefaultValue("")]
    public string ResultLabelID
    {
      // Returns an empty string until a label ID is set.
      get { return GetPropertyValue("ResultLabelID", String.Empty); }
      set { SetPropertyValue("ResultLabelID", value); }
    }

    /// <summary>
    /// Keep each DefaultValue equal to its getter fallback, since designers skip persisting values
    /// equal to DefaultValue.
    /// </summary>
    [ExtenderControlProperty]
    [DefaultValue(0.3f)]
    public float ResizeEffectDuration
    {
      get { return GetPropertyValue("ResizeEffectDuration", 0.3f); }
      set { SetPropertyValue("ResizeEffectDuration", value); }
    }

    [ExtenderControlProperty]
    [DefaultValue(3)]
    public int ShowNotificationDuration
    {
      get { return GetPropertyValue("ShowNotificationDuration", 3); }
      set { SetPropertyValue("ShowNotificationDuration", value); }
    }

    [ExtenderControlProperty]
    [DefaultValue("")]
    public string ServicePath
    {
      get { return GetPropertyValue("ServicePath", String.Empty); }
      set { SetPropertyValue("ServicePath", value); }
    }

    [ExtenderControlProperty]
    [DefaultValue("")]
    public string ServiceMethod
    {
      get { return GetPropertyValue("ServiceMethod", String.Empty); }
      set { SetPropertyValue("ServiceMethod", value); }
    }

    [ExtenderControlProperty]
    [DefaultValue(60000)]
    public int QueryServiceInterval
    {
      get { return GetPropertyValue("QueryServiceInterval", 60000); }
      set { SetPropertyValue("QueryServiceInterval", value); }
    }
  }
}
