using System;

using Boo.Lang;
using Boo.Lang.Runtime;

using UnityEngine;
using UnityEngine.UI;

using UnityScript.Lang;

[Serializable]
public class characterscript : MonoBehaviour
{
	public GameObject bullet;

	public int speed;

	public UnityEngine.UI.Text tScore;

	public int score;


	public characterscript()
	{
		speed = 2;
	}

	public virtual void incScore()
	{
		score++;
		tScore.text = RuntimeServices.op_Addition("SCORE: ", (object)score);
	}

	public virtual void Start()
	{
		tScore.text = "Score: 0";
	}

	public virtual void Update()
	{
		object component = GetComponent("Rigidbody2D");
		float num = Input.GetAxis("Horizontal") * (float)speed;
		object property = UnityRuntimeServices.GetProperty(component, "velocity");
		RuntimeServices.SetProperty(property, "x", num);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[1]
		{
			new UnityRuntimeServices.MemberValueTypeChange(component, "velocity", property),
		});
		if (Input.GetButtonDown("Fire1"))
		{
			UnityEngine.Object.Instantiate((UnityEngine.Object)bullet, transform.position, Quaternion.identity);
		}
		if (Input.GetKey("right"))
		{
			int num2 = 10;
			object property2 = UnityRuntimeServices.GetProperty(component, "velocity");
			RuntimeServices.SetProperty(property2, "x", num2);
			UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[1]
			{
				new UnityRuntimeServices.MemberValueTypeChange(component, "velocity", property2),
			});
		}
		else
		{
			if (Input.GetKey("left"))
			{
				int num3 = -10;
				object property3 = UnityRuntimeServices.GetProperty(component, "velocity");
				RuntimeServices.SetProperty(property3, "x", num3);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[1]
				{
					new UnityRuntimeServices.MemberValueTypeChange(component, "velocity", property3),
				});
			}
			else
			{
				int num4 = 0;
				object property4 = UnityRuntimeServices.GetProperty(component, "velocity");
				RuntimeServices.SetProperty(property4, "x", num4);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[1]
				{
					new UnityRuntimeServices.MemberValueTypeChange(component, "velocity", property4),
				});
			}
		}
		if (Input.GetKeyDown("space"))
		{
			UnityEngine.Object.Instantiate((UnityEngine.Object)bullet, transform.position, Quaternion.identity);
		}
	}
}
