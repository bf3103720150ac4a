using UnityEngine;

#region [RequireComponents]
/// <summary>
/// Ultimate rope section component.
/// </summary>
[RequireComponent(typeof(SphereCollider)), 
 RequireComponent(typeof(HingeJoint))]
#endregion
public class UltimateRopeLink : MonoBehaviour
{
	/// <summary>
	/// Defaults to false, so a link is not extensible unless set in the Inspector.
	/// </summary>
	public bool ExtensibleKinematic = false;
}
