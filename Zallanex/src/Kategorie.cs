namespace Zallanex
{
	/// <summary>
	/// Zapamiętany wybór w kategorii: ostatnia podkategoria i, dla każdej podkategorii, ostatni produkt.
	/// </summary>
	public class Kategorie
	{
		public int ZazPodkategoria;
		public PodKategorie[] podkategorie;
	}

	public class PodKategorie
	{
		public int ZazProdukt;
	}
}
