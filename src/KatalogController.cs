/*
 * Shows species from the in-memory MockData rather than ApiService, and a slug that is missing
 * from MockData.Details returns 404.
 */
using Microsoft.AspNetCore.Mvc;
using allalia.data;

namespace allalia.Controllers;

public class KatalogController : Controller
{
    public IActionResult Index()
    {
        return View(MockData.Species);
    }

    public IActionResult Detail(string slug)
    {
        var detail = MockData.Details.GetValueOrDefault(slug);
        if (detail == null) return NotFound();
        return View(detail);
    }
}
