/*
 * An item resource counts as valid once it has a model object.
 */
using UnityEngine;
using Protocol;


public class AcDgFloorObjectResourceItem : AcDgFloorObjectResourceBase
{
	public override bool IsValid()
	{
		return ModelLink != null;
	}//fn

} // class
