/*
 * Delegate shapes marked with HotfixDelegateAttribute so that xLua's hotfix support can route
 * patched methods through a delegate whose signature matches. Every one takes object p0 first.
 * Other parameters are either object or keep a concrete type such as int, float, bool, DateTime or
 * a game data type, and return types stay concrete. Each delegate here differs from the rest by
 * parameter count, order, types or return type. Altering any of these makes it a different shape
 * rather than a variant of the same one.
 */
using System;


namespace XLua
{
	[XLua.HotfixDelegateAttribute]
	public delegate int __Gen_Hotfix_Delegate7( object p0 ) ;
	/// <summary>
	/// Delegate8 and Delegate9 take identical parameters, two objects, and differ only by return
	/// type, bool versus MMUIWindowInfo, so each return type needs its own delegate.
	/// </summary>
	[XLua.HotfixDelegateAttribute]
	public delegate bool __Gen_Hotfix_Delegate8( object p0, object p1 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate FensaVel.UI.MMUIWindowInfo __Gen_Hotfix_Delegate9( object p0, object p1 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate int __Gen_Hotfix_Delegate60( object p0, IxdeZo.Data.SLAttribute p1 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate61( object p0, IxdeZo.Data.HeroType p1 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate System.Collections.Generic.List<IxdeZo.Data.EquipInfo> __Gen_Hotfix_Delegate62( object p0, IxdeZo.Data.HeroType p1 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate IxdeZo.Data.SLAttribute __Gen_Hotfix_Delegate63( object p0, int p1, IxdeZo.Data.EquipPos p2, IxdeZo.Data.HeroType p3 ) ;
	/// <summary>
	/// Delegate64 matches Delegate63 except for an extra int inserted at p2, which shifts EquipPos
	/// and HeroType one slot right, so the two are not interchangeable.
	/// </summary>
	[XLua.HotfixDelegateAttribute]
	public delegate IxdeZo.Data.SLAttribute __Gen_Hotfix_Delegate64( object p0, int p1, int p2, IxdeZo.Data.EquipPos p3, IxdeZo.Data.HeroType p4 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate IxdeZo.Data.SLAttribute __Gen_Hotfix_Delegate65( object p0, IxdeZo.Data.HeroType p1 ) ;
	/// <summary>
	/// Delegate66 returns a dictionary keyed by RefineKey with SLAttribute values, while
	/// Delegate65, with the same parameters, returns a single SLAttribute.
	/// </summary>
	[XLua.HotfixDelegateAttribute]
	public delegate System.Collections.Generic.Dictionary<IxdeZo.Data.RefineKey, IxdeZo.Data.SLAttribute> __Gen_Hotfix_Delegate66( object p0, IxdeZo.Data.HeroType p1 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate IxdeZo.Data.FashionPos __Gen_Hotfix_Delegate67( object p0 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate68( object p0, IxdeZo.Data.FashionPos p1 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate DamageType __Gen_Hotfix_Delegate69( object p0 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate IxdeZo.Data.FashionInfo __Gen_Hotfix_Delegate70( object p0 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate IxdeZo.Data.FashionSaveData __Gen_Hotfix_Delegate71( object p0 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate IxdeZo.Data.FashionInfo __Gen_Hotfix_Delegate72( object p0, IxdeZo.Data.FashionPos p1 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate IxdeZo.Data.FashionInfo __Gen_Hotfix_Delegate73( object p0, int p1 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate IxdeZo.Data.FashionInfo __Gen_Hotfix_Delegate74( object p0, IxdeZo.Data.HeroType p1, int p2, IxdeZo.Data.FashionPos p3 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate IxdeZo.Data.FashionCptData __Gen_Hotfix_Delegate75( object p0, object p1 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate IxdeZo.Data.FashionCptData __Gen_Hotfix_Delegate76( object p0, object p1, object p2 ) ;
	/// <summary>
	/// Delegate77, 78 and 79 all have a HeroType, int, int, DateTime run after their leading
	/// objects. Delegate79 has four leading objects instead of three, and only 77 puts a bool after
	/// the DateTime, so arguments must follow each exact positional order.
	/// </summary>
	[XLua.HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate77( object p0, object p1, object p2, IxdeZo.Data.HeroType p3, int p4, int p5, System.DateTime p6, bool p7, int p8, int p9, int p10, int p11, int p12 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate78( object p0, object p1, object p2, IxdeZo.Data.HeroType p3, int p4, int p5, System.DateTime p6, int p7, int p8, int p9 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate79( object p0, object p1, object p2, object p3, IxdeZo.Data.HeroType p4, int p5, int p6, System.DateTime p7, int p8, int p9, int p10 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate IxdeZo.Data.FriendInfo __Gen_Hotfix_Delegate80( object p0, object p1 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate IxdeZo.Data.FriendRequestInfo __Gen_Hotfix_Delegate81( object p0, object p1 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate IxdeZo.Data.GameStatisticsSaveData __Gen_Hotfix_Delegate82( object p0 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate IxdeZo.Data.GuildBossInfo __Gen_Hotfix_Delegate83( object p0 ) ;
	/// <summary>
	/// Delegate85 is Delegate84 without its object p1, so the int, TermsOfEntry, int, object run
	/// starts one slot earlier.
	/// </summary>
	[XLua.HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate84( object p0, object p1, int p2, IxdeZo.Data.TermsOfEntry p3, int p4, object p5 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate85( object p0, int p1, IxdeZo.Data.TermsOfEntry p2, int p3, object p4 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate86( object p0, int p1, int p2, int p3 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate87( object p0, int p1, int p2, object p3, int p4 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate IxdeZo.Data.GuildTaskInfo __Gen_Hotfix_Delegate88( object p0 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate IxdeZo.Data.GuildTaskInfo __Gen_Hotfix_Delegate89( object p0, int p1 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate90( object p0, IxdeZo.Data.PowerChangeTriggerEnum p1 ) ;
	/// <summary>
	/// Delegate91, 92 and 93 all return List&lt;string&gt;. Delegate93 is 91 plus two trailing
	/// ints, and 92 takes two ints in place of the SLAttribute pair.
	/// </summary>
	[XLua.HotfixDelegateAttribute]
	public delegate System.Collections.Generic.List<string> __Gen_Hotfix_Delegate91( object p0, IxdeZo.Data.SLAttribute p1, IxdeZo.Data.SLAttribute p2 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate System.Collections.Generic.List<string> __Gen_Hotfix_Delegate92( object p0, int p1, int p2 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate System.Collections.Generic.List<string> __Gen_Hotfix_Delegate93( object p0, IxdeZo.Data.SLAttribute p1, IxdeZo.Data.SLAttribute p2, int p3, int p4 ) ;
	/// <summary>
	/// Delegate94's dictionary is keyed by SLAttri, a type name distinct from the SLAttribute used
	/// elsewhere in this file.
	/// </summary>
	[XLua.HotfixDelegateAttribute]
	public delegate System.Collections.Generic.Dictionary<IxdeZo.Data.SLAttri, float> __Gen_Hotfix_Delegate94( object p0, object p1, object p2 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate IxdeZo.Data.GeniusType __Gen_Hotfix_Delegate95( object p0 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate IxdeZo.Data.GeniusOccupationType __Gen_Hotfix_Delegate96( object p0 ) ;
	/// <summary>
	/// Delegate97 and 98 take as parameters the GeniusOccupationType and GeniusType that Delegate96
	/// and 95 return, and they return nothing.
	/// </summary>
	[XLua.HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate97( object p0, IxdeZo.Data.GeniusOccupationType p1 ) ;
	[XLua.HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate98( object p0, IxdeZo.Data.GeniusType p1 ) ;
	/// <summary>
	/// Delegate99 is the only shape here with a float parameter.
	/// </summary>
	[XLua.HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate99( object p0, float p1 ) ;
}
