/*
 * A block resource counts as valid exactly when its model object is set.
 */
using UnityEngine;

public class AcDgFloorObjectResourceBlock : AcDgFloorObjectResourceBase {

	#region Properties



	#endregion Properties

	#region Public Methods

	public override bool IsValid() {
		if(ModelLink == null) {
			return false;
		}
		return true;
	}
	#endregion Public Methods 
}
