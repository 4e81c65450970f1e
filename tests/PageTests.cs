/*
 * Requests pages from the site, hosted in memory by WebApplicationFactory, and checks that each
 * page shows the expected text and that unknown slugs give 404. The class fixture shares one
 * factory across all cases.
 */
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace allalia.Tests;

public class PageTests(WebApplicationFactory<Program> factory) : IClassFixture<WebApplicationFactory<Program>>
{
    /// <summary>
    /// Several expected strings follow from MockData counts, such as four sightings for "4
    /// pengamatan" and three locations for "3 lokasi".
    /// </summary>
    [Theory]
    [InlineData("/", "4 pengamatan")]
    [InlineData("/Home/Privacy", "data pribadi")]
    [InlineData("/Home/Error", "Request ID")]
    [InlineData("/Flora", "Halaman 1 dari 1")]
    [InlineData("/Flora/Detail/bunga-bangkai", "tiga meter")]
    [InlineData("/Lokasi", "3 lokasi")]
    [InlineData("/Lokasi/Detail/bukit-barisan-selatan", "mekar penuh")]
    [InlineData("/Map", "/Map/Detail/kebun-raya-bogor")]
    [InlineData("/Map/Detail/kebun-raya-bogor", "Padma Raksasa")]
    [InlineData("/Katalog", "/Katalog/Detail/anggrek-bulan")]
    [InlineData("/Katalog/Detail/rafflesia-arnoldii", "terbesar di dunia")]
    [InlineData("/Tentang", "flora Indonesia")]
    [InlineData("/admin/dashboard", "Rafflesia mekar penuh")]
    public async Task PageShowsItsData(string url, string text)
    {
        Assert.Contains(text, await factory.CreateClient().GetStringAsync(url));
    }

    /// <summary>
    /// The slug x matches no record, so each detail page must answer 404.
    /// </summary>
    [Theory]
    [InlineData("/Flora/Detail/x")]
    [InlineData("/Lokasi/Detail/x")]
    [InlineData("/Map/Detail/x")]
    [InlineData("/Katalog/Detail/x")]
    public async Task UnknownSlugIsNotFound(string url)
    {
        Assert.Equal(404, (int)(await factory.CreateClient().GetAsync(url)).StatusCode);
    }
}
