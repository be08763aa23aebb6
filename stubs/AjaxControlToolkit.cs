// Stands in for the AJAX Control Toolkit, which no registry here serves.
namespace AjaxControlToolkit
{
  using System;
  using System.Collections.Generic;
  using System.Web.UI;

  public abstract class ExtenderControlBase : ExtenderControl
  {
    protected T GetPropertyValue<T>(string propertyName, T nullValue)
    {
      return (T)(ViewState[propertyName] ?? nullValue);
    }

    protected void SetPropertyValue<T>(string propertyName, T value)
    {
      ViewState[propertyName] = value;
    }

    private ClientScriptResourceAttribute ScriptResource
    {
      get { return (ClientScriptResourceAttribute)Attribute.GetCustomAttribute(GetType(), typeof(ClientScriptResourceAttribute)); }
    }

    protected override IEnumerable<ScriptDescriptor> GetScriptDescriptors(Control targetControl)
    {
      ScriptBehaviorDescriptor descriptor = new ScriptBehaviorDescriptor(ScriptResource.ComponentType, targetControl.ClientID);
      // Every ViewState entry is sent as a client property, where the toolkit sends only
      // properties marked ExtenderControlProperty.
      foreach (string name in ViewState.Keys)
      {
        descriptor.AddProperty(name, ViewState[name]);
      }
      yield return descriptor;
    }

    protected override IEnumerable<ScriptReference> GetScriptReferences()
    {
      yield return new ScriptReference(ScriptResource.ResourcePath, GetType().Assembly.FullName);
    }
  }

  public class AlwaysVisibleControlExtender : ExtenderControlBase {}

  public class ClientScriptResourceAttribute : Attribute
  {
    public ClientScriptResourceAttribute(string componentType, string resourcePath)
    {
      ComponentType = componentType;
      ResourcePath = resourcePath;
    }

    public readonly string ComponentType;

    public readonly string ResourcePath;
  }

  public class RequiredScriptAttribute : Attribute
  {
    /// <summary>
    /// Here the script type is ignored; the toolkit keeps it as ScriptType.
    /// </summary>
    public RequiredScriptAttribute(Type scriptType) {}
  }

  public class ExtenderControlPropertyAttribute : Attribute {}

  public class BlockingScripts {}
}

namespace AjaxControlToolkit.Design
{
  public class ExtenderControlBaseDesigner<T> {}
}
