/*
 * Declares no members; only what MonoBehaviour provides is there.
 */
using UnityEngine;

namespace Varwin.Types.AttachedMessage_75faf72e6fd24379a204c18c4279b4d0
{
	public class TextSettings : MonoBehaviour
	{
	}
}
