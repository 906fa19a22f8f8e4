/*
 * Empty component whose Start and Update hooks do nothing.
 */
using System;

using Boo.Lang;

using UnityEngine;
using UnityEngine.UI;


[Serializable]
public class NewBehaviourScript : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}
}
