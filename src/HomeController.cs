/*
 * Serves the home page with stats, the first four locations and the first eight species from
 * ApiService, along with the static privacy page and the error page.
 */
using System.Diagnostics;
using Microsoft.AspNetCore.Mvc;

using allalia.Models;
using allalia.Helpers;

namespace allalia.Controllers;

public class HomeController : Controller
{
    public async Task<IActionResult> Index()
    {
        var stats = await ApiService.GetStatsAsync();
        var (locations, _) = await ApiService.GetLocationsListAsync(1, 4);
        var (species, _) = await ApiService.GetSpeciesListAsync(1, 8);

        ViewBag.Stats = stats;
        ViewBag.Locations = locations;
        ViewBag.FeaturedSpecies = species;

        return View();
    }

    public IActionResult Privacy()
    {
        return View();
    }

    /// <summary>
    /// Response caching is turned off so each error page shows the id of the request that failed.
    /// </summary>
    [ResponseCache(Duration = 0, Location = ResponseCacheLocation.None, NoStore = true)]
    public IActionResult Error()
    {
        // Uses the current Activity's id when there is one, and otherwise falls back to the
        // request's TraceIdentifier.
        return View(new ErrorViewModel { RequestId = Activity.Current?.Id ?? HttpContext.TraceIdentifier });
    }
}
