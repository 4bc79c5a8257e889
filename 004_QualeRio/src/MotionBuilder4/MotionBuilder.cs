/*
 * Declares a delegate that takes one string reply and returns nothing.
 */
using TelmeTro;
using System.Xml.Serialization;

namespace MotionBuilder4
{
	public delegate void DelegateMessage(string Reply);
}
