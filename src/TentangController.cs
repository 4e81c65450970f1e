/*
 * Serves a single static page with no model and no ViewBag data.
 */
using Microsoft.AspNetCore.Mvc;

namespace allalia.Controllers;

public class TentangController : Controller
{
    public IActionResult Index()
    {
        return View();
    }
}
