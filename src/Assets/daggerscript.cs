using System;

using Boo.Lang;
using Boo.Lang.Runtime;

using UnityEngine;
using UnityEngine.UI;

using UnityScript.Lang;

[Serializable]
public class daggerscript : MonoBehaviour
{
	public int speed;

	public daggerscript()
	{
		speed = 6;
	}

	public virtual void Start()
	{
		object component = GetComponent("Rigidbody2D");
		int num = speed;
		object property = UnityRuntimeServices.GetProperty(component, "velocity");
		RuntimeServices.SetProperty(property, "y", num);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[1]
		{
			new UnityRuntimeServices.MemberValueTypeChange(component, "velocity", property),
		});
	}

	public virtual void OnBecameInvisible()
	{
		UnityEngine.Object.Destroy((UnityEngine.Object)base.gameObject);
	}
}
