/*
 * Supplies design-time support through the toolkit's generic extender designer.
 */
namespace Brarorio.Ajax
{
  using AjaxControlToolkit.Design;

  internal class PopupNotificationExtenderDesigner : ExtenderControlBaseDesigner<PopupNotificationExtender>
  {
    public PopupNotificationExtenderDesigner() {}
  }
}
