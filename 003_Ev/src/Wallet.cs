/*
 * Holds the player's amounts: luna, silver, fp and famePoint sit in private SafeULong fields
 * behind properties, alongside four Ink stocks and a plain characterCoupon count.
 */
using UnityEngine;

public class Wallet
{
    public ulong characterCoupon;

	private SafeULong safeLuna      = new SafeULong(0);
	private SafeULong safeSilver    = new SafeULong(0);
	private SafeULong safeFp        = new SafeULong(0);
	
	public Ink infinityTicket = new Ink();
	public Ink ink = new Ink();
	public Ink forceTicket = new Ink();
	public Ink raidTicket = new Ink();
	private SafeULong safeFamePoint = new SafeULong(0);
	
	// Properties
	public ulong luna 
	{ 
		get{ return safeLuna.Get(); }
		set{ safeLuna.Set(value); }		
	}
	
	public ulong silver 
	{ 
		get{ return safeSilver.Get(); }
		set{ safeSilver.Set(value); }		
	}
	
	public ulong fp 
	{ 
		get{ return safeFp.Get(); }
		set{ safeFp.Set(value); }		
	}

	public ulong famePoint 
	{ 
		get{ return safeFamePoint.Get(); }
		set{ safeFamePoint.Set(value); }		
	}

	/// <summary>
	/// The wire form of the wallet (lego.Wallet) with the same amounts.
	/// </summary>
	public static implicit operator lego.Wallet(Wallet wallet)
	{
		// A null wallet converts to null. Otherwise each Ink field passes through Ink's own
		// conversion, which builds a new lego.Ink, so the result holds no reference to this
		// wallet's Ink objects.
		if (null == wallet) return null;

		return new lego.Wallet
		{
			luna = wallet.luna,
			silver = wallet.silver,
			fp = wallet.fp,
			ink = wallet.ink,
			infinity_ticket = wallet.infinityTicket,
			force_ticket = wallet.forceTicket,
			raid_ticket = wallet.raidTicket,
			fame_point = wallet.famePoint,
		};
	}
}
