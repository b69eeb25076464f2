/*
 * Drives the scripts through the engine stub and checks label fonts per language, the flag button
 * and its picker, left-hand IK and each buy button's purchase flag. Start, OnClick and
 * OnAnimatorIK are sent by hand. Language, purchase flags, the language event and the stub's
 * object list are static and carry over between tests.
 */
using UnityEngine;
using Xunit;

public class Tests {
	[Fact]
	public void LabelsTakeLanguageFontAlsoWhenShownAgain() {
		LangSkrC lang = new GameObject("LangSkrC").AddComponent<LangSkrC>();
		foreach( var f in typeof(LangSkrC).GetFields())
			if( f.FieldType == typeof(UIFont))
				f.SetValue(lang, new GameObject(f.Name).AddComponent<UIFont>());
		UILabel l2 = new GameObject("Label2").AddComponent<UILabel>(), l3 = new GameObject("Label3").AddComponent<UILabel>();
		l2.gameObject.AddComponent<TekstLL2>();
		l3.gameObject.AddComponent<TekstLL3>();
		// Disabling and enabling each label once checks that fonts still follow language after
		// OnDisable and OnEnable.
		l2.gameObject.SetActive(false);
		l2.gameObject.SetActive(true);
		l3.gameObject.SetActive(false);
		l3.gameObject.SetActive(true);
		// Fonts by id: 0 FontMalyM, 1 FontDe, 2 FontRu, 3 FontChiny, 4 and 5 FontPL; the third
		// label differs only at 0, taking FontMaly.
		UIFont[] fonty = { lang.FontMalyM, lang.FontDe, lang.FontRu, lang.FontChiny, lang.FontPL, lang.FontPL };
		for( int id = 0; id < 6; id++) {
			LangSkrC.WybierzJezyk(id);
			Assert.Same(fonty[id], l2.font);
			Assert.Same(id == 0 ? lang.FontMaly : fonty[id], l3.font);
		}
	}

	[Fact]
	public void FlagFollowsLanguageAndPickerOpensUnderPanel() {
		// Chosen before the button exists, so Start must read the current language to show
		// Lang_Rosja.
		LangSkrC.WybierzJezyk(2);
		btnLangg btn = new GameObject("btnLangg").AddComponent<btnLangg>();
		btn.MyFlag = btn.gameObject.AddComponent<UISprite>();
		btn.gameObject.SendMessage("Start");
		Assert.Equal("Lang_Rosja", btn.MyFlag.spriteName);
		LangSkrC.WybierzJezyk(3);
		Assert.Equal("Lang_CHiny", btn.MyFlag.spriteName);
		btn.gameObject.SendMessage("OnDestroy");
		LangSkrC.WybierzJezyk(4);
		Assert.Equal("Lang_CHiny", btn.MyFlag.spriteName);
		btn.InstLang = new GameObject("InstLang");
		Transform panel = btn.Panel = new GameObject("Panel").transform;
		panel.position.x = 1;
		panel.rotation.y = 1;
		// Unit scale is expected although the stub's parent setter alone would halve x to 0.5.
		panel.localScale.x = 2;
		btn.gameObject.SendMessage("OnClick");
		Transform kopia = GameObject.Find("InstLang(Clone)").transform;
		Assert.Equal((panel, panel.position, panel.rotation, new Vector3(1, 1, 1)), (kopia.parent, kopia.position, kopia.rotation, kopia.localScale));
	}

	[Fact]
	public void LeftHandFollowsTarget() {
		ikCtrl ik = new GameObject("Figure").AddComponent<ikCtrl>();
		Animator animator = ik.animator = ik.gameObject.AddComponent<Animator>();
		Transform target = ik.target = ik.transform;
		target.position.x = 1;
		target.rotation.z = 1;
		ik.proc = 0.5f;
		ik.gameObject.SendMessage("OnAnimatorIK", 0);
		AvatarIKGoal hand = AvatarIKGoal.LeftHand;
		Assert.Equal((target.position, target.rotation, 0.5f, 0.5f),
			(animator.GetIKPosition(hand), animator.GetIKRotation(hand), animator.GetIKPositionWeight(hand), animator.GetIKRotationWeight(hand)));
	}

	/// <summary>
	/// Resets the static flags, clicks a new T, and expects only flag number zakup set:
	/// Klik&lt;btnTest&gt;(1) passes only if zakup1 alone is true.
	/// </summary>
	static void Klik<T>(int zakup) where T : Component, new() {
		ObslugaStoreCS.zakup1 = ObslugaStoreCS.zakup2 = ObslugaStoreCS.zakup3 = false;
		new GameObject("Button").AddComponent<T>().gameObject.SendMessage("OnClick");
		Assert.Equal((zakup == 1, zakup == 2, zakup == 3), (ObslugaStoreCS.zakup1, ObslugaStoreCS.zakup2, ObslugaStoreCS.zakup3));
	}

	[Fact]
	public void EachBuyButtonSetsOnlyItsFlag() {
		Klik<btnZakup1>(1);
		Klik<btnTest>(1);
		Klik<btnZakup2>(2);
		Klik<btn2test>(2);
		Klik<btnZakup3>(3);
	}
}
