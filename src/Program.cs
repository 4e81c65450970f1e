// Runs an MVC site whose routes take an optional slug; outside development, errors go to
// /Home/Error.
var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews();

var app = builder.Build();
if (!app.Environment.IsDevelopment())
{
    app.UseExceptionHandler("/Home/Error");
}

app.MapControllerRoute("default", "{controller=Home}/{action=Index}/{slug?}");
app.Run();
