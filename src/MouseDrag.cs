using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public partial class MouseDrag : MonoBehaviour
{
	public float speed = 10;

	public MouseDrag()
	{
	}

	public virtual void Update()
	{
		if (Input.GetMouseButton(1))
		{
			// Subtracting the axis delta moves the object opposite to the mouse; with speed 10 at
			// 60 fps, an axis value of 1 shifts x by about -0.17.
			float newX = this.transform.position.x - (Input.GetAxis("Mouse X") * this.speed * Time.deltaTime);
			Vector3 local = this.transform.position;
			local.x = newX;
			this.transform.position = local;
			// Y is read again after x is written back, and only y changes here.
			float newY = this.transform.position.y - (Input.GetAxis("Mouse Y") * this.speed * Time.deltaTime);
			Vector3 vector2 = this.transform.position;
			vector2.y = newY;
			this.transform.position = vector2;
		}
	}

	public virtual void Main()
	{
	}
}
