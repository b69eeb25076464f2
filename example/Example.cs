// The start: plays the engine for the scripts and prints what they did.
#:project ../src/Assembly-CSharp.csproj
using UnityEngine;

// Adds T, running its Awake and OnEnable, to a new GameObject named name or else the type, by
// which GameObject.Find can later reach it.
T Dodaj<T>(string? name = null) where T : Component, new() => new GameObject(name ?? typeof(T).Name).AddComponent<T>();

LangSkrC lang = Dodaj<LangSkrC>();
// Each UIFont field gets its own font named after the field, so printed font names show which
// field a label took.
foreach( var f in typeof(LangSkrC).GetFields())
	if( f.FieldType == typeof(UIFont))
		f.SetValue(lang, Dodaj<UIFont>(f.Name));
UILabel l2 = Dodaj<UILabel>(), l3 = Dodaj<UILabel>();
l2.gameObject.AddComponent<TekstLL2>();
l3.gameObject.AddComponent<TekstLL3>();
btnLangg btn = Dodaj<btnLangg>();
btn.MyFlag = btn.gameObject.AddComponent<UISprite>();
btn.Panel = new GameObject("Panel").transform;
btn.Panel.localScale.x = 2;
btn.InstLang = new GameObject("InstLang");
ikCtrl ik = Dodaj<ikCtrl>("Figure");
ik.animator = ik.gameObject.AddComponent<Animator>();
ik.target = new GameObject("Target").transform;
ik.target.position.x = 1;
// Start is sent by hand, after fields are set, since adding components does not call it.
foreach( var c in new Component[] { btn, Dodaj<btnZakup1>(), Dodaj<btnZakup2>(), Dodaj<btnZakup3>(), Dodaj<btnTest>(), Dodaj<btn2test>() })
	c.gameObject.SendMessage("Start");

// A number selects that language; other text names a GameObject to click, and an unknown name does
// nothing.
foreach( string arg in args) {
	if( int.TryParse(arg, out int id))
		LangSkrC.WybierzJezyk(id);
	else
		GameObject.Find(arg)?.SendMessage("OnClick");
	var kopia = GameObject.Find("InstLang(Clone)")?.transform;
	Console.WriteLine($"{arg}: {l2.font.name} {l3.font.name} {btn.MyFlag.spriteName} {ObslugaStoreCS.zakup1} {ObslugaStoreCS.zakup2} {ObslugaStoreCS.zakup3} {kopia?.parent.name} {kopia?.localScale.x}");
}
ik.gameObject.SendMessage("OnAnimatorIK", 0);
Console.WriteLine($"LeftHand {ik.animator.GetIKPosition(AvatarIKGoal.LeftHand).x} {ik.animator.GetIKPositionWeight(AvatarIKGoal.LeftHand)}");
