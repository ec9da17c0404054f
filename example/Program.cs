// Migrates the database that WMT_CONNECTION names, stores two watched websites with their
// recipients, a template and a day's counts, and prints what it reads back.
using System;
using System.Linq;
using Data.Entity;
using Microsoft.EntityFrameworkCore;

// Returns a new Guid as text, 32 hex digits plus 4 hyphens, which is 36 characters and the width
// of the char(36) key columns.
static string NewId() => Guid.NewGuid().ToString();

using (var context = new WMTContext())
{
    // Applies any pending migrations before the inserts below, so the tables exist on a fresh
    // database.
    context.Database.Migrate();

    var shop = new TblWebsiteMonitoring { Id = NewId(), WebsiteName = "Shop", Url = "https://shop.example", PageLoadTime = 1.8, Ttfb = 0.3, IsSiteUp = 1, NotificationEnabled = 1, Status = 1, AddedOn = DateTime.Now };
    var blog = new TblWebsiteMonitoring { Id = NewId(), WebsiteName = "Blog", Url = "https://blog.example", IsSiteUp = 0, NotificationEnabled = 1, Status = 1, AddedOn = DateTime.Now };
    var ops = new TblUserEmailMobileNotification { Id = NewId(), UserName = "ops", Email = "ops@shop.example", PhoneNumber = "+15550100", Status = 1 };
    var editor = new TblUserEmailMobileNotification { Id = NewId(), UserName = "editor", Email = "editor@blog.example", Status = 1 };
    context.AddRange(shop, blog, ops, editor);
    // The links are wired only through navigation properties, and EF Core copies the referenced
    // Ids into their key columns when saving. Ops gets both sites and blog gets two recipients.
    context.AddRange(
        new TblUserNotificationAndWebsiteLink { Id = NewId(), Website = shop, UserNotification = ops },
        new TblUserNotificationAndWebsiteLink { Id = NewId(), Website = blog, UserNotification = ops },
        new TblUserNotificationAndWebsiteLink { Id = NewId(), Website = blog, UserNotification = editor });
    context.Add(new TblEmailSmsnotificationTemplate { Id = NewId(), TemplateKey = "site-down", Title = "Site down", Subject = "{site} is down", NotificationType = "Email", NotificationBody = "{site} did not answer.", Status = 1, AddedOn = DateTime.Now });
    context.Add(new TblDashboardAnalytics { Id = NewId(), Datelog = DateTime.Today, TotalEmailSent = 3, TotalSmssent = 1 });
    // One SaveChanges inserts the sites and recipients before the links that point at them. Each
    // run adds a new set of rows, because the ids are new.
    context.SaveChanges();
}

// A fresh context, so the reads come from the database rather than from the first context's
// tracked objects.
using (var context = new WMTContext())
{
    // Include and ThenInclude load each site's links and recipients in one query; ordering by name
    // prints Blog before Shop.
    foreach (var site in context.TblWebsiteMonitoring.Include(w => w.TblUserNotificationAndWebsiteLink).ThenInclude(l => l.UserNotification).OrderBy(w => w.WebsiteName))
    {
        var recipients = string.Join(", ", site.TblUserNotificationAndWebsiteLink.Select(l => l.UserNotification.Email));
        Console.WriteLine($"{site.WebsiteName} {site.Url} up={site.IsSiteUp} ttfb={site.Ttfb} notify: {recipients}");
    }
    foreach (var template in context.TblEmailSmsnotificationTemplate)
    {
        Console.WriteLine($"template {template.TemplateKey} ({template.NotificationType}): {template.Subject}");
    }
    foreach (var day in context.TblDashboardAnalytics.OrderBy(d => d.Datelog))
    {
        // A null count prints as 0.
        Console.WriteLine($"{day.Datelog:yyyy-MM-dd}: {day.TotalEmailSent ?? 0} e-mails, {day.TotalSmssent ?? 0} SMS");
    }
}
