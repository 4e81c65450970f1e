/*
 * Serves a paged list of species and a detail page for one species, with data read through
 * ApiService. The list page passes the total, the current page and the page count so the view can
 * draw paging.
 */
using Microsoft.AspNetCore.Mvc;
using allalia.data;
using allalia.Helpers;

namespace allalia.Controllers;

public class FloraController : Controller
{
    public async Task<IActionResult> Index(int page = 1)
    {
        const int pageSize = 12;

        var (species, total) = await ApiService.GetSpeciesListAsync(page, pageSize);
        // Rounds up so a partial last page counts: 25 species at 12 per page gives 25 / 12.0 ≈
        // 2.08, so 3 pages, and a total of 0 gives 0 pages.
        var totalPages = (int)Math.Ceiling(total / (double)pageSize);

        ViewBag.Total = total;
        ViewBag.Page = page;
        ViewBag.TotalPages = totalPages;

        return View(species);
    }

    public async Task<IActionResult> Detail(string slug)
    {
        var species = await ApiService.GetSpeciesDetailAsync(slug);
        if (species == null) return NotFound();

        // Logs are keyed by the species Id, so they can only be fetched after the slug lookup has
        // succeeded.
        var logs = await ApiService.GetActivityLogsBySpeciesAsync(species.Id);
        ViewBag.ActivityLogs = logs;

        return View(species);
    }
}
