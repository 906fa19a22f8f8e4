using System;

using Boo.Lang;
using Boo.Lang.Runtime;

using UnityEngine;
using UnityEngine.UI;

using UnityScript.Lang;

[Serializable]
public class enemyscript : MonoBehaviour
{
	public int speed;

	public enemyscript()
	{
		speed = 5;
	}

	public virtual void Start()
	{
		object component = GetComponent("Rigidbody2D");
		int num = speed;
		object property = UnityRuntimeServices.GetProperty(component, "velocity");
		RuntimeServices.SetProperty(property, "x", num);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[1]
		{
			new UnityRuntimeServices.MemberValueTypeChange(component, "velocity", property),
		});
	}

	public virtual void OnBecameInvisible()
	{
		UnityEngine.Object.Destroy((UnityEngine.Object)base.gameObject);
	}

	public virtual void OnTriggerEnter2D(object obj)
	{
		object property = UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(obj, "gameObject"), "name");
		if (RuntimeServices.EqualityOperator(property, "dagger(Clone)"))
		{
			UnityEngine.Object.Destroy((UnityEngine.Object)base.gameObject);
			object obj2 = UnityRuntimeServices.GetProperty(obj, "gameObject");
			if (!(obj2 is UnityEngine.Object))
			{
				obj2 = RuntimeServices.Coerce(obj2, typeof(UnityEngine.Object));
			}
			UnityEngine.Object.Destroy((UnityEngine.Object)obj2);
			((characterscript)UnityEngine.Object.FindObjectOfType(typeof(characterscript))).incScore();
		}
	}
}
