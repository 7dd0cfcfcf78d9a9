using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Web;
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
	/// <summary>
	/// ItemsPrimInfo
	/// </summary>
	public  class ItemsPrimInfo 
	{
		/// <summary>
		/// Gets or Sets Meta
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Meta Meta { get; set; }

		/// <summary>
		/// Gets or Sets Name
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Name { get; set; }

		/// <summary>
		/// Gets or Sets StokKodu
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Stok_Kodu { get; set; }

		/// <summary>
		/// Gets or Sets SubeKodu
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Sube_Kodu { get; set; }

		/// <summary>
		/// Gets or Sets ISLETME_KODU
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? ISLETME_KODU { get; set; }

		/// <summary>
		/// Gets or Sets StokAdi
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Stok_Adi { get; set; }

		/// <summary>
		/// Gets or Sets UreticiKodu
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Uretici_Kodu { get; set; }

		/// <summary>
		/// Gets or Sets GrupKodu
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Grup_Kodu { get; set; }

		/// <summary>
		/// Gets or Sets Kod1
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Kod_1 { get; set; }

		/// <summary>
		/// Gets or Sets Kod2
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Kod_2 { get; set; }

		/// <summary>
		/// Gets or Sets Kod3
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Kod_3 { get; set; }

		/// <summary>
		/// Gets or Sets Kod4
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Kod_4 { get; set; }

		/// <summary>
		/// Gets or Sets Kod5
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Kod_5 { get; set; }

		/// <summary>
		/// Gets or Sets SaticiKodu
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Satici_Kodu { get; set; }

		/// <summary>
		/// Gets or Sets OlcuBr1
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Olcu_Br1 { get; set; }

		/// <summary>
		/// Gets or Sets OlcuBr2
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Olcu_Br2 { get; set; }

		/// <summary>
		/// Gets or Sets Pay1
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Pay_1 { get; set; }

		/// <summary>
		/// Gets or Sets Payda1
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Payda_1 { get; set; }

		/// <summary>
		/// Gets or Sets OlcuBr3
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Olcu_Br3 { get; set; }

		/// <summary>
		/// Gets or Sets Pay2
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Pay2 { get; set; }

		/// <summary>
		/// Gets or Sets Payda2
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Payda2 { get; set; }

		/// <summary>
		/// Gets or Sets FiatBirimi
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Fiat_birimi { get; set; }

		/// <summary>
		/// Gets or Sets AzamiStok
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Azami_Stok { get; set; }

		/// <summary>
		/// Gets or Sets AsgariStok
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Asgari_Stok { get; set; }

		/// <summary>
		/// Gets or Sets TeminSuresi
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Temin_Suresi { get; set; }

		/// <summary>
		/// Gets or Sets KulMik
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Kul_Mik { get; set; }

		/// <summary>
		/// Gets or Sets RiskSuresi
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Risk_Suresi { get; set; }

		/// <summary>
		/// Gets or Sets ZamanBirimi
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Zaman_Birimi { get; set; }

		/// <summary>
		/// Gets or Sets SatisFiat1
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Satis_Fiat1 { get; set; }

		/// <summary>
		/// Gets or Sets SatisFiat2
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Satis_Fiat2 { get; set; }

		/// <summary>
		/// Gets or Sets SatisFiat3
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Satis_Fiat3 { get; set; }

		/// <summary>
		/// Gets or Sets SatisFiat4
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Satis_Fiat4 { get; set; }

		/// <summary>
		/// Gets or Sets SatDovTip
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Sat_Dov_Tip { get; set; }

		/// <summary>
		/// Gets or Sets DovAlisFiat
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Dov_Alis_Fiat { get; set; }

		/// <summary>
		/// Gets or Sets DovSatisFiat
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Dov_Satis_Fiat { get; set; }

		/// <summary>
		/// Gets or Sets DovMalFiat
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Dov_Mal_Fiat { get; set; }

		/// <summary>
		/// Gets or Sets MuhDetayKodu
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Muh_DetayKodu { get; set; }

		/// <summary>
		/// Gets or Sets BirimAgirlik
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Birim_Agirlik { get; set; }

		/// <summary>
		/// Gets or Sets NakliyetTut
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Nakliyet_Tut { get; set; }

		/// <summary>
		/// Gets or Sets KDVOrani
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? KDV_Orani { get; set; }

		/// <summary>
		/// Gets or Sets AlisDovTip
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Alis_Dov_Tip { get; set; }

		/// <summary>
		/// Gets or Sets DEPOKODU
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? DEPO_KODU { get; set; }

		/// <summary>
		/// Gets or Sets DOVTUR
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? DOV_TUR { get; set; }

		/// <summary>
		/// Gets or Sets UretOlcuBr
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Uret_Olcu_Br { get; set; }

		/// <summary>
		/// Gets or Sets Bilesenmi
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Bilesenmi { get; set; }

		/// <summary>
		/// Gets or Sets Mamulmu
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Mamulmu { get; set; }

		/// <summary>
		/// Gets or Sets FormullToplami
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Formul_Toplami { get; set; }

		/// <summary>
		/// Gets or Sets UpdateKod
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Update_Kodu { get; set; }

		/// <summary>
		/// Gets or Sets MaxIskonto
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Max_Iskonto { get; set; }

		/// <summary>
		/// Gets or Sets EczaciKari
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Eczaci_Kari { get; set; }

		/// <summary>
		/// Gets or Sets Miktar
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Miktar { get; set; }

		/// <summary>
		/// Gets or Sets MalFazlasi
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Mal_Fazlasi { get; set; }

		/// <summary>
		/// Gets or Sets KdvtenzilOran
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Kdv_Tenzil_Oran { get; set; }

		/// <summary>
		/// Gets or Sets Kilit
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Kilit { get; set; }

		/// <summary>
		/// Gets or Sets OncekiKod
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Onceki_Kod { get; set; }

		/// <summary>
		/// Gets or Sets SonrakiKod
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Sonraki_Kod { get; set; }

		/// <summary>
		/// Gets or Sets Barkod1
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Barkod1 { get; set; }

		/// <summary>
		/// Gets or Sets Barkod2
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Barkod2 { get; set; }

		/// <summary>
		/// Gets or Sets Barkod3
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Barkod3 { get; set; }

		/// <summary>
		/// Gets or Sets AlisKdvKodu
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Alis_Kdv_Kodu { get; set; }

		/// <summary>
		/// Gets or Sets AlisFiat1
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Alis_Fiat1 { get; set; }

		/// <summary>
		/// Gets or Sets AlisFiat2
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Alis_Fiat2 { get; set; }

		/// <summary>
		/// Gets or Sets AlisFiat3
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Alis_Fiat3 { get; set; }

		/// <summary>
		/// Gets or Sets AlisFiat4
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Alis_Fiat4 { get; set; }

		/// <summary>
		/// Gets or Sets LotSize
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Lot_Size { get; set; }

		/// <summary>
		/// Gets or Sets MinSipMiktar
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Min_Sip_Miktar { get; set; }

		/// <summary>
		/// Gets or Sets SabitSipAralik
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Sabit_Sip_Aralik { get; set; }

		/// <summary>
		/// Gets or Sets SipPolitikasi
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Sip_Politikasi { get; set; }

		/// <summary>
		/// Gets or Sets OzellikKodu1
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Ozellik_Kodu1 { get; set; }

		/// <summary>
		/// Gets or Sets OzellikKodu2
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Ozellik_Kodu2 { get; set; }

		/// <summary>
		/// Gets or Sets OzellikKodu3
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Ozellik_Kodu3 { get; set; }

		/// <summary>
		/// Gets or Sets OzellikKodu4
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Ozellik_Kodu4 { get; set; }

		/// <summary>
		/// Gets or Sets OzellikKodu5
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Ozellik_Kodu5 { get; set; }

		/// <summary>
		/// Gets or Sets OpsiyonKodu1
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Opsiyon_Kodu1 { get; set; }

		/// <summary>
		/// Gets or Sets OpsiyonKodu2
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Opsiyon_Kodu2 { get; set; }

		/// <summary>
		/// Gets or Sets OpsiyonKodu3
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Opsiyon_Kodu3 { get; set; }

		/// <summary>
		/// Gets or Sets OpsiyonKodu4
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Opsiyon_Kodu4 { get; set; }

		/// <summary>
		/// Gets or Sets OpsiyonKodu5
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Opsiyon_Kodu5 { get; set; }

		/// <summary>
		/// Gets or Sets BilesenOpKodu
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Bilesen_Op_Kodu { get; set; }

		/// <summary>
		/// Gets or Sets SipVerMal
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Sip_Ver_Mal { get; set; }

		/// <summary>
		/// Gets or Sets EldeBulMal
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Elde_Bul_Mal { get; set; }

		/// <summary>
		/// Gets or Sets YilTahminiKul
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Yil_Tah_Kul_Mik { get; set; }

		/// <summary>
		/// Gets or Sets EkonSipMiktar
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Ekon_Sip_Miktar { get; set; }

		/// <summary>
		/// Gets or Sets EskiRecete
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Eski_Recete { get; set; }

		/// <summary>
		/// Gets or Sets OtomatikUretim
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Otomatik_Uretim { get; set; }

		/// <summary>
		/// Gets or Sets AlfaKodu
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Alfkod { get; set; }

		/// <summary>
		/// Gets or Sets SAFKodu
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string SafKod { get; set; }

		/// <summary>
		/// Gets or Sets KoduTuru
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Kodturu { get; set; }

		/// <summary>
		/// Gets or Sets SYedek1
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string S_Yedek1 { get; set; }

		/// <summary>
		/// Gets or Sets SYedek2
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string S_Yedek2 { get; set; }

		/// <summary>
		/// Gets or Sets FYedek3
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? F_Yedek3 { get; set; }

		/// <summary>
		/// Gets or Sets FYedek4
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? F_Yedek4 { get; set; }

		/// <summary>
		/// Gets or Sets CYedek5
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string C_Yedek5 { get; set; }

		/// <summary>
		/// Gets or Sets CYedek6
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string C_Yedek6 { get; set; }

		/// <summary>
		/// Gets or Sets BYedek7
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? B_Yedek7 { get; set; }

		/// <summary>
		/// Gets or Sets IYedek8
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? I_Yedek8 { get; set; }

		/// <summary>
		/// Gets or Sets LYedek9
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? L_Yedek9 { get; set; }

		/// <summary>
		/// Gets or Sets DYEDEK10
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? D_YEDEK10 { get; set; }

		/// <summary>
		/// Gets or Sets GirisSeri
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Giris_Seri { get; set; }

		/// <summary>
		/// Gets or Sets CikisSeri
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Cikis_Seri { get; set; }

		/// <summary>
		/// Gets or Sets SeriBak
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Seri_Bak { get; set; }

		/// <summary>
		/// Gets or Sets SeriMik
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Seri_Mik { get; set; }

		/// <summary>
		/// Gets or Sets SeriGirOt
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Seri_Gir_Ot { get; set; }

		/// <summary>
		/// Gets or Sets SeriCikOt
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Seri_Cik_Ot { get; set; }

		/// <summary>
		/// Gets or Sets SeriBaslangic
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Seri_Baslangic { get; set; }

		/// <summary>
		/// Gets or Sets FiyatKodu
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string FiyatKodu { get; set; }

		/// <summary>
		/// Gets or Sets FiyatSirasi
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? FiyatSirasi { get; set; }

		/// <summary>
		/// Gets or Sets PLANLANACAK
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string PLANLANACAK { get; set; }

		/// <summary>
		/// Gets or Sets LOTSIZECUSTOMER
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? LOT_SIZECUSTOMER { get; set; }

		/// <summary>
		/// Gets or Sets MINSIPMIKTARCUSTOMER
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? MIN_SIP_MIKTARCUSTOMER { get; set; }

		/// <summary>
		/// Gets or Sets GUMRUKTARIFEKODU
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string GUMRUKTARIFEKODU { get; set; }

		/// <summary>
		/// Gets or Sets ABCKODU
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string ABCKODU { get; set; }

		/// <summary>
		/// Gets or Sets PERFORMANSKODU
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string PERFORMANSKODU { get; set; }

		/// <summary>
		/// Gets or Sets SATICISIPKILIT
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string SATICISIPKILIT { get; set; }

		/// <summary>
		/// Gets or Sets MUSTERISIPKILIT
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string MUSTERISIPKILIT { get; set; }

		/// <summary>
		/// Gets or Sets SATINALMAKILIT
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string SATINALMAKILIT { get; set; }

		/// <summary>
		/// Gets or Sets SatisKilit
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string SatisKilit { get; set; }

		/// <summary>
		/// Gets or Sets EN
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? EN { get; set; }

		/// <summary>
		/// Gets or Sets BOY
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? BOY { get; set; }

		/// <summary>
		/// Gets or Sets GENISLIK
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? GENISLIK { get; set; }

		/// <summary>
		/// Gets or Sets SIPLIMITVAR
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string SIPLIMITVAR { get; set; }

		/// <summary>
		/// Gets or Sets SONSTOKKODU
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string SONSTOKKODU { get; set; }

		/// <summary>
		/// Gets or Sets OnayTipi
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string OnayTipi { get; set; }

		/// <summary>
		/// Gets or Sets OnayNum
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? OnayNum { get; set; }

		/// <summary>
		/// Gets or Sets FIKTIFMAM
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string FIKTIF_MAM { get; set; }

		/// <summary>
		/// Gets or Sets YAPILANDIR
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string YAPILANDIR { get; set; }

		/// <summary>
		/// Gets or Sets SBOMVARMI
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string SBOMVARMI { get; set; }

		/// <summary>
		/// Gets or Sets BAGLISTOKKOD
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string BAGLISTOKKOD { get; set; }

		/// <summary>
		/// Gets or Sets YapKod
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string YapKod { get; set; }

		/// <summary>
		/// Gets or Sets ALISTALTEKKILIT
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string ALISTALTEKKILIT { get; set; }

		/// <summary>
		/// Gets or Sets SATISTALTEKKILIT
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string SATISTALTEKKILIT { get; set; }

		/// <summary>
		/// Gets or Sets SYedek3
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string S_Yedek3 { get; set; }

	}
}
