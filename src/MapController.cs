/*
 * Gives the map page up to 200 locations from ApiService. The detail action instead looks
 * locations up in MockData and renders the Lokasi detail view.
 */
using Microsoft.AspNetCore.Mvc;
using allalia.data;
using allalia.Helpers;

namespace allalia.Controllers;

public class MapController : Controller
{
    public async Task<IActionResult> Index()
    {
        var (locations, _) = await ApiService.GetLocationsListAsync(1, 200);
        ViewBag.Locations = locations;
        return View();
    }

    public IActionResult Detail(string slug)
    {
        // The slug must match exactly, with case counting, and the first match wins.
        var location = MockData.Locations.FirstOrDefault(l => l.Slug == slug);
        if (location == null) return NotFound();
        ViewBag.Location = location;
        ViewBag.Species = MockData.Species;
        return View("~/Views/Lokasi/Detail.cshtml", location);
    }
}
