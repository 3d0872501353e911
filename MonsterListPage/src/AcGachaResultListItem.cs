/*
 * Fills one result slot with a monster icon. SetInfo spawns the icon prefab, initialises it from
 * the unit info, calls SetEnableMsUiRoot(false) and SetEnableEggRoot(true), sets the name label
 * and parents the icon here. GetMonsterIcon returns the last icon made, or null before any
 * SetInfo.
 */
using UnityEngine;

// スクロールリストの子要素の管理-サンプルプログラム
public class AcGachaResultListItem : MonoBehaviour
{
	[SerializeField]
	private GameObject		m_pfbmonsterIcon;
	[SerializeField]
	private UILabel     	m_labelName;

	private AcMonsterIcon	m_monsterIcon;

	// Use this for initialization
	void Start ()
	{
	}

	// Update is called once per frame
	void Update ()
	{
	}

	public void SetInfo( AcUnitInfo aUnitInfo, string aName= "" )
	{
		GameObject obj = Object.Instantiate(m_pfbmonsterIcon);
        AcMonsterIcon script = obj.gameObject.GetComponent<AcMonsterIcon>();

        script.Initialize(aUnitInfo);
		script.SetEnableMsUiRoot( false );
		script.SetEnableEggRoot(true);

		m_labelName.text = aName;

		LcUtility.SetTransformParent( script.transform, this.transform );

		m_monsterIcon = script;
	}

	public AcMonsterIcon GetMonsterIcon()
	{
		return m_monsterIcon;
	}


}
