// Stand-in for NGUI: only what the scripts use.
using UnityEngine;

public class UIFont : MonoBehaviour {}

public class UILabel : MonoBehaviour { public UIFont font; }

public class UISprite : MonoBehaviour { public string spriteName; }
