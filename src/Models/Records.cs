/*
 * Immutable data shapes; a sighting points to a species and a location by Id and keeps its date as
 * a string.
 */
namespace allalia.Models;

public record Species(int Id, string Slug, string Name, string ScientificName, string Description);
public record Location(int Id, string Slug, string Name, double Latitude, double Longitude);
public record Sighting(int Id, int SpeciesId, int LocationId, string Date, string Note);
public record Stats(int TotalSpecies, int TotalLocations, int TotalSightings);
