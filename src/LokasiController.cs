/*
 * Gives locations the same pages the species have: a paged list from ApiService with paging
 * numbers for the view, and a detail page that adds that location's activity logs.
 */
using Microsoft.AspNetCore.Mvc;
using allalia.data;
using allalia.Helpers;

namespace allalia.Controllers;

public class LokasiController : Controller
{
    public async Task<IActionResult> Index(int page = 1)
    {
        const int pageSize = 12;

        var (locations, total) = await ApiService.GetLocationsListAsync(page, pageSize);
        // Rounds up, so 13 locations at 12 per page give 2 pages.
        var totalPages = (int)Math.Ceiling(total / (double)pageSize);

        ViewBag.Total = total;
        ViewBag.Page = page;
        ViewBag.TotalPages = totalPages;

        return View(locations);
    }

    public async Task<IActionResult> Detail(string slug)
    {
        var location = await ApiService.GetLocationDetailAsync(slug);
        // A missing location returns 404 before any log request is made, because the logs need its
        // Id.
        if (location == null) return NotFound();

        var logs = await ApiService.GetActivityLogsByLocationAsync(location.Id);
        ViewBag.ActivityLogs = logs;

        return View(location);
    }
}
