/*
 * Answers the app's data queries from the in-memory lists in MockData, wrapping each result in an
 * already completed Task. Paged lists go through Page. Detail lookups match by slug and return
 * null when nothing matches. Activity logs filter sightings by a species or location id.
 */
using allalia.data;
using allalia.Models;

namespace allalia.Helpers;

public static class ApiService
{
    public static Task<Stats> GetStatsAsync() =>
        Task.FromResult(new Stats(MockData.Species.Count, MockData.Locations.Count, MockData.Sightings.Count));

    public static Task<(List<Species>, int)> GetSpeciesListAsync(int page = 1, int limit = 100) =>
        Task.FromResult(Page(MockData.Species, page, limit));

    public static Task<(List<Location>, int)> GetLocationsListAsync(int page = 1, int limit = 100) =>
        Task.FromResult(Page(MockData.Locations, page, limit));

    /// <summary>
    /// Sorting the Date strings puts the newest first because they are written year-month-day; the
    /// total count is dropped.
    /// </summary>
    public static Task<List<Sighting>> GetSightingsListAsync(int page = 1, int limit = 100) =>
        Task.FromResult(Page(MockData.Sightings.OrderByDescending(s => s.Date).ToList(), page, limit).Item1);

    public static Task<Species?> GetSpeciesDetailAsync(string slug) =>
        Task.FromResult(MockData.Species.FirstOrDefault(s => s.Slug == slug));

    public static Task<Location?> GetLocationDetailAsync(string slug) =>
        Task.FromResult(MockData.Locations.FirstOrDefault(l => l.Slug == slug));

    public static Task<List<Sighting>> GetActivityLogsBySpeciesAsync(int id) =>
        Task.FromResult(MockData.Sightings.Where(s => s.SpeciesId == id).ToList());

    public static Task<List<Sighting>> GetActivityLogsByLocationAsync(int id) =>
        Task.FromResult(MockData.Sightings.Where(s => s.LocationId == id).ToList());

    /// <summary>
    /// Page numbers start at 1, so page 2 with limit 100 skips 100 items; the second value counts
    /// the whole list.
    /// </summary>
    private static (List<T>, int) Page<T>(List<T> items, int page, int limit) =>
        (items.Skip((page - 1) * limit).Take(limit).ToList(), items.Count);
}
