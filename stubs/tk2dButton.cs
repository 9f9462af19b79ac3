// Stand-in for 2D Toolkit's button: a component that the scripts switch on and off. Taps reach the
// handlers through the host.
public class tk2dButton : UnityEngine.Behaviour
{
}
