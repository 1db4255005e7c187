// Stand-in for the bank's web API, which can't be had here: a small ASP.NET Core server that loads
// the users (with passwords), their addresses and the super admin password from users.json beside it
// and keeps them in memory. Start it with --urls http://127.0.0.1:5080 (the program's App.config).
using System.Text.Json;
using Microsoft.AspNetCore.Mvc;

var app = WebApplication.CreateBuilder(args).Build();
var data = JsonSerializer.Deserialize<Data>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "users.json")), JsonSerializerOptions.Web)!;
var tokens = new Dictionary<string, string>(); // signed-in token -> user id

bool Same(string? a, string? b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
bool Matches(string? filter, string? value) => string.IsNullOrEmpty(filter) || Same(filter, value);
bool IsAdmin(HttpRequest request) =>
    tokens.TryGetValue(request.Headers.Authorization.ToString().Replace("Bearer ", ""), out var id)
    && data.Users.Find(u => u.Id == id)?.UserType == "admin";
IResult NotAdmin() => Results.Text("Sign in as an admin first", statusCode: 401);

app.MapPost("/api/signin", (User login) =>
{
    var user = data.Users.Find(u => Same(u.Username, login.Username) && u.Password == login.Password);
    if (user == null || user.Locked)
    {
        return Results.Text(user == null ? "Wrong username or password" : "This user is locked", statusCode: 401);
    }
    var token = Guid.NewGuid().ToString("N");
    tokens[token] = user.Id;
    return Results.Json(new { user.Id, AuthToken = token });
});

// Users that match each field set in the filter, page pgNo of max users (max 0 = all), in the data's order.
app.MapPost("/api/users/search", (HttpRequest request, User filter, short max, int pgNo) =>
{
    if (!IsAdmin(request)) return NotAdmin();
    var found = data.Users.Where(u => Matches(filter.Id, u.Id) && Matches(filter.Username, u.Username)
        && Matches(filter.Email, u.Email) && Matches(filter.Title, u.Title) && Matches(filter.FirstName, u.FirstName)
        && Matches(filter.MiddlNname, u.MiddlNname) && Matches(filter.LastName, u.LastName)
        && Matches(filter.UserType, u.UserType) && Matches(filter.Gender, u.Gender)
        && Matches(filter.MaritalStatus, u.MaritalStatus) && Matches(filter.EmploymentStatus, u.EmploymentStatus)
        && Matches(filter.ResidenceStatus, u.ResidenceStatus)
        && (filter.NumDependants <= 0 || filter.NumDependants == u.NumDependants)
        && Matches(filter.DateOfBirth, u.DateOfBirth));
    if (max > 0) found = found.Skip(pgNo * max).Take(max);
    return Results.Json(found.Select(u => u with { Password = null }).ToList());
});

app.MapGet("/api/users/{id}/addresses", (HttpRequest request, string id) =>
    IsAdmin(request) ? Results.Json(data.Addresses.FindAll(a => a.UserId == id)) : NotAdmin());

app.MapPost("/api/users", (HttpRequest request, User user) =>
{
    if (!IsAdmin(request)) return NotAdmin();
    if (data.Users.Exists(u => Same(u.Username, user.Username))) return Results.Text("Username is taken", statusCode: 409);
    if (user.UserType == "admin" && user.AdminPassword != data.SuperAdminPassword)
    {
        return Results.Text("Creating new admin requires super admin password", statusCode: 403);
    }
    data.Users.Add(user with { Id = Guid.NewGuid().ToString("N"), AdminPassword = null });
    return Results.Text("User created");
});

// Stores every field sent; the password only when one is sent.
app.MapPut("/api/users/{id}", (HttpRequest request, string id, User user) =>
{
    if (!IsAdmin(request)) return NotAdmin();
    if (user.AdminPassword != data.SuperAdminPassword) return Results.Text("Updating users requires super admin password", statusCode: 403);
    int i = data.Users.FindIndex(u => u.Id == id);
    if (i < 0) return Results.Text("No such user", statusCode: 404);
    data.Users[i] = user with { Id = id, Password = user.Password ?? data.Users[i].Password, AdminPassword = null };
    return Results.Text("User updated");
});

app.MapDelete("/api/users/{id}", (HttpRequest request, string id, [FromBody] User user) =>
{
    if (!IsAdmin(request)) return NotAdmin();
    var target = data.Users.Find(u => u.Id == id);
    if (target == null) return Results.Text("No such user", statusCode: 404);
    if (target.UserType == "admin" && user.AdminPassword != data.SuperAdminPassword)
    {
        return Results.Text("Deleting admins requires super admin password", statusCode: 403);
    }
    data.Users.Remove(target);
    data.Addresses.RemoveAll(a => a.UserId == id);
    return Results.Text("Succeeded");
});

app.Run();

record User
{
    public string Id { get; set; } = "";
    public string? Username { get; set; }
    public string? Email { get; set; }
    public string? Title { get; set; }
    public string? FirstName { get; set; }
    public string? MiddlNname { get; set; }
    public string? LastName { get; set; }
    public string? Gender { get; set; }
    public string? UserType { get; set; }
    public string? MaritalStatus { get; set; }
    public string? EmploymentStatus { get; set; }
    public string? ResidenceStatus { get; set; }
    public short NumDependants { get; set; }
    public string? DateOfBirth { get; set; }
    public bool Locked { get; set; }
    public bool EmailVerified { get; set; }
    public string? Password { get; set; }
    public string? AdminPassword { get; set; }
}

record Address(string UserId, string? AddressLine1, string? AddressLine2, string? City, string? Postcode, string? Country);

record Data(List<User> Users, List<Address> Addresses, string SuperAdminPassword);
