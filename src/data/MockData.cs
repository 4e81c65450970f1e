/*
 * Holds the fixed sample species, locations and sightings that ApiService reads. Sightings refer
 * to species and locations by Id, so those Ids must match entries in the two lists.
 */
using allalia.Models;

namespace allalia.data;

public static class MockData
{
    public static readonly List<Species> Species =
    [
        new(1, "anggrek-bulan", "Anggrek Bulan", "Phalaenopsis amabilis", "Anggrek putih, bunga nasional Indonesia."),
        new(2, "rafflesia-arnoldii", "Padma Raksasa", "Rafflesia arnoldii", "Bunga tunggal terbesar di dunia."),
        new(3, "bunga-bangkai", "Bunga Bangkai", "Amorphophallus titanum", "Perbungaan raksasa dari Sumatra."),
    ];

    public static readonly List<Location> Locations =
    [
        new(1, "kebun-raya-bogor", "Kebun Raya Bogor", -6.5976, 106.7993),
        new(2, "kerinci-seblat", "TN Kerinci Seblat", -1.7, 101.5),
        new(3, "bukit-barisan-selatan", "TN Bukit Barisan Selatan", -5.1, 104.0),
    ];

    /// <summary>
    /// Built from Species when the class initializes, so Species must be declared above it; a
    /// duplicate slug would make ToDictionary throw on first use.
    /// </summary>
    public static readonly Dictionary<string, Species> Details = Species.ToDictionary(s => s.Slug);

    public static readonly List<Sighting> Sightings =
    [
        new(1, 1, 1, "2026-09-14", "Mekar di rumah anggrek"),
        new(2, 3, 1, "2026-10-02", "Mekar setinggi tiga meter"),
        new(3, 2, 2, "2026-11-05", "Kuncup di tepi jalur"),
        new(4, 2, 3, "2026-11-20", "Rafflesia mekar penuh"),
    ];
}
