/*
 * Builds the admin dashboard from ApiService calls awaited one after another. Stats, species and
 * locations go to the view through ViewBag, and the first six sightings are the view model.
 */
using allalia.Helpers;
using Microsoft.AspNetCore.Mvc;

namespace allalia.Controllers.Admin;

[Area("Admin")]
[Route("admin/dashboard")]
public class DashboardController : Controller
{
    public async Task<IActionResult> Index()
    {
        var stats = await ApiService.GetStatsAsync();
        var (species, _) = await ApiService.GetSpeciesListAsync();
        var (locations, _) = await ApiService.GetLocationsListAsync();

        var recentSightings = await ApiService.GetSightingsListAsync(page: 1, limit: 6);

        ViewBag.Stats = stats;
        ViewBag.Species = species;
        ViewBag.Locations = locations;
        // MonthlyActivity is always set to null, so the view gets no monthly data from this
        // action.
        ViewBag.MonthlyActivity = null;

        return View(recentSightings);
    }
}
