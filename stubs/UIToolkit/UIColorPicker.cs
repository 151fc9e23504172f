// Stand-in for UIToolkit's UIColorPicker: the wea script only declares a field of this type and
// never makes or uses one, so the type has no members.
public class UIColorPicker
{
}
