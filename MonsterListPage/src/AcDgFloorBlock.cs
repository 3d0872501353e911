/*
 * A floor block tracks its colour type and loads a prefab model for that colour. It also shows
 * floating attack-point labels. LoadResourceAsync sends the prefab request to
 * AcDgFloorBlockFactory, and _callbackResourceLoad receives the loaded resource and marks the
 * block ready. After that, a change of colour type destroys the model and loads a new prefab whose
 * name ends in the two-digit colour. A temporary colour can be set and then reverted through
 * m_backupColor. OnCompleteFalling picks a shake or static animation from the grid cell the block
 * lands on.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;

public class AcDgFloorBlock : AcDgFloorObject {

	#region Serialize Fields

	[SerializeField]
	private AcAtlasSprite m_spriteSkill;

	[SerializeField]
	private UILabel m_lbNormalAttack;

	[SerializeField]
	private UITweener[] m_twNormalAttack;

	[SerializeField]
	private UILabel m_lbSkillAttack;

	[SerializeField]
	private UITweener[] m_twSkillAttack;

	#endregion Serialize Fields


	#region Private Vars

	/// <summary>
	/// Holds the colour type saved by SetColorTypeTemporary; 0 means no saved colour.
	/// </summary>
	private UInt32 m_addEffectId = 0;

	private EDgBlockColorMode m_blockColorMode;

	private int m_backupColor;

	private MaterialPropertyBlock m_matProperty;

	/// <summary>
	/// Loaded model resource; stays null until a valid load completes, and most colour logic
	/// returns early until then.
	/// </summary>
	private AcDgFloorObjectResourceBase m_resource;

	/// <summary>
	/// While true, _onUpdate counts time until m_timeColorChange has passed, then stores m_toColor.
	/// </summary>
	private bool m_isColorUpdate;

	private Color m_nowColor = Color.clear;
	private Color m_toColor;
	private Color m_fromColor;
	private float m_elapsedTimeColorChange;
	private float m_timeColorChange;

	private bool m_isFadeInAppear;

	#endregion Private Vars


	#region Properties

	#region Override

	public override int ColorType {
		get {
			// A debug switch makes every block report the grid manager's colour type instead of
			// its own.
			if(AcDgGuiDebug.IsBlockBreakAlways) {
				return AcDgGridManager.GetColorType();
			}
			return m_colorType;
		}
		set{
			_setColor(value, EDgBlockColorMode.NORMAL);
		}
	}

	/// <summary>
	/// Setting selection re-runs _setColor with the block's current colour type.
	/// </summary>
	public override bool IsSelected {
		get {
			return m_isSelected;
		}
		set {
			m_isSelected = value;
			_setColor(m_colorType, value?EDgBlockColorMode.SELECTED:EDgBlockColorMode.NORMAL);
		}
	}

	public override bool IsDisactive {
		get {
			return m_isDisactive;
		}
		set {
			m_isDisactive = value;
		}
	}

	public bool IsInsideFloorMask {
		get;
		set;
	}

	public string BlockFileName {
		get;
		set;
	}

	public bool IsChangeToSatanWeak {
		get;
		set;
	}

	#endregion Override

	#endregion Properties

	#region Public Methods

	public void SetBlockColorMode(EDgBlockColorMode aBlockColorMode, bool aIsUpdateColor = true) {
		m_blockColorMode = aBlockColorMode;
		if(aIsUpdateColor) {
			_setColor(m_colorType, aBlockColorMode);
		}
	}


	public EDgBlockColorMode GetBlockColorMode() {
		return m_blockColorMode;
	}

	public int GetBlockColorDefault() {
		// With no saved colour, the current colour type is the default.
		if(m_backupColor == 0) {
			return m_colorType;
		}
		return m_backupColor;
	}

	public void SetColorTypeTemporary(int aColorType) {
		// Only the first temporary change saves the original colour, so nested changes still
		// revert to it. For example, 2 set to 5 and then to 7 still reverts to 2.
		if(m_backupColor == 0) {
			m_backupColor = ColorType;
		}

		ColorType = aColorType;
	}

	public void RevertColorType() {
		// Nothing to revert when no colour was saved.
		if(m_backupColor == 0) {
			return;
		}

		ColorType = m_backupColor;
		// Clears the saved colour so the next temporary change saves a fresh original.
		m_backupColor = 0;
	}

    public void UpdateColorForce() {
        // Needs tween info for the current mode, a loaded resource and a model; otherwise it does
        // nothing.
        AcDgFloorBlockColorTweenInfo info = _getBlockColorTweenInfo(m_blockColorMode);
        if(info == null) {
            return;
        }

        if(m_resource == null) {
            return;
        }

        if(m_resource.ModelLink == null) {
            return;
        }

        // The table colour is scaled by the mode's ratio, and alpha is replaced by the mode's
        // alpha.
        Color c = Singleton<AcDgBlockColorDefine>.Instance.GetBlockColor(m_colorType) * info.ColorRaio;
        c.a = info.Alpha;

        _onColorChanged(m_colorType, c);
    }

    public void LoadResourceAsync(string aPrefabName, bool aIsFadeInAppear) {
        // Remembered until the load callback runs, which hides the block when fade-in is
        // requested.
        m_isFadeInAppear = aIsFadeInAppear;
        AcDgFloorBlockFactory.LoadResourceAsync(aPrefabName, this, _callbackResourceLoad);
    }

	/// <summary>
	/// Destroys the renderer's own material instance, then puts back the cached material of the
	/// resource.
	/// </summary>
	public override void ResetMaterial() {
		GameObject.Destroy(m_resource.ModelRenderer.material);
		m_resource.ModelRenderer.material = m_resource.MaterialLink;
	}

	public void DispAttackPoint(int aNormalAttackPoint, int aSkillAttackPoint) {
		// Only positive points are shown; the labels start disabled in _onAwake.
		if(0 < aNormalAttackPoint) {
			m_lbNormalAttack.enabled = true;
			m_lbNormalAttack.text = "+" + aNormalAttackPoint.ToString();
			// Restarts the label tweens from their beginning so that repeated hits animate again.
			AcGameUtility.PlayTweenListBeginning(m_twNormalAttack, true);
		}
		if(0 < aSkillAttackPoint) {
			m_lbSkillAttack.enabled = true;
			m_lbSkillAttack.text = "+" + aSkillAttackPoint.ToString();
			AcGameUtility.PlayTweenListBeginning(m_twSkillAttack, true);
		}
	}

	#endregion Public Methods 

	#region Protected Methods

	protected override void _onAwake() {
		base._onAwake();
		m_blockColorMode = EDgBlockColorMode.NORMAL;

		m_matProperty = new MaterialPropertyBlock();

		m_isColorUpdate = false;

		IsInsideFloorMask = false;

		m_lbNormalAttack.enabled = false;
		m_lbSkillAttack.enabled = false;

		AcGameUtility.SetTweenListEnabled(false, m_twNormalAttack);
		AcGameUtility.SetTweenListEnabled(false, m_twSkillAttack);
	}

	private void _onColorChanged(int aColorType, Color aColor) {
		m_nowColor = aColor;
	}

	
	/// <summary>
	/// Does nothing unless a timed colour change is active.
	/// </summary>
	protected override void _onUpdate() {
		if(!m_isColorUpdate) {
			return;
		}

		m_elapsedTimeColorChange += Time.deltaTime;

		// When the elapsed time reaches the duration, the target colour is applied once and the
		// timer stops.
		if(m_timeColorChange <= m_elapsedTimeColorChange) {
			_onColorChanged(m_colorType, m_toColor);
			m_isColorUpdate = false;
		}
	}
	
	protected void _setColor(int aColorType, EDgBlockColorMode aBlockColorMode) {
        // Before a model exists, only the colour type is recorded; the load callback calls this
        // again later.
        if(m_resource == null || m_resource.ModelLink == null) {
            m_colorType = aColorType;
            return;
        }

		// A different colour type needs a different prefab. For type 3 the name is BlockFileName +
		// "_03", so the old model is destroyed and the new one is loaded without fade-in.
		if(m_colorType != aColorType) {
			m_colorType = aColorType;
            GameObject.Destroy(m_resource.ModelLink);
            LoadResourceAsync(BlockFileName + string.Format("_{0:00}", m_colorType), false);
			return;
		}
	}

	private AcDgFloorBlockColorTweenInfo _getBlockColorTweenInfo(EDgBlockColorMode aBlockColorMode) {
		return Singleton<AcDgBlockColorDefine>.Instance.GetBlockTweenInfo(aBlockColorMode);
	}

	private void _callbackResourceLoad(AcDgFloorObjectResourceBase aResource) {
		// An invalid resource is ignored, so the block stays not ready.
		if(!aResource.IsValid()) {
			return;
		}

		m_resource = aResource;
        m_objTweener = aResource.ModelLink.GetComponent<AcDgFloorObjectTweener>();
        this.IsReady = true;

		// Called with the unchanged colour type, so no second load is started here.
		_setColor(m_colorType, EDgBlockColorMode.NORMAL);
		if(m_isFadeInAppear) {
			// For fade-in, the block is hidden as soon as it is ready, to be shown later.
			base.gameObject.SetActive(false);
		}
	}

	#endregion Private Methods 

	#region IEventInterface Methods

	public override void OnCompleteFalling() {
		base.OnCompleteFalling();
		// Blocks whose model has no Animation skip the landing animation.
		if(m_resource.AnimationLink == null) {
			return;
		}
		
		AcDgGrid grid = AcDgGridManager.GetGrid(GridX, GridY);
		if(grid == null) {
			return;
		}

		// A cell that also holds GM_PUSH makes the block shake; any other cell plays the static
		// animation.
		if(grid.HasType(EFloorObjectType.GM_PUSH)) {
			m_resource.AnimationLink.Play("block_shake");
		} else {
			m_resource.AnimationLink.Play("block_static");
		}
	}

	#endregion IEventInterface Methods
}
