// Stand-in for the client's server, which can't be had: an in-memory ASP.NET Core minimal API that
// answers the routes ServerComREST calls, seeded from seed.json. It holds no licence: its login
// verdict always refuses. The JSON shapes are the client's own classes, linked in Server.csproj.
using System.Globalization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;
using TimerTaskClient.Entities;
using TimerTaskClient.Klassen.Entities;
using TimerTaskClient.Models;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.ConfigureKestrel(kestrel => kestrel.ListenLocalhost(7023, listen =>
    listen.UseHttps(X509Certificate2.CreateFromPemFile(builder.Configuration["cert"], builder.Configuration["key"]))));
var app = builder.Build();

var seed = JsonSerializer.Deserialize<Seed>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed.json")), JsonSerializerOptions.Web);
List<User> users = seed.Users;
List<UserInput> inputs = new();
List<Order> orders = seed.Orders;
var gate = new object();
foreach (UserInput input in seed.UserInputs)
{
    input.thisDuration = input.thisEndTime - input.thisStartTime;
    Store(input);
}

string Hash(string word) => Convert.ToHexStringLower(SHA256.HashData(Encoding.UTF8.GetBytes(word)));
int NextId(IEnumerable<int> ids) => ids.DefaultIfEmpty(0).Max() + 1;
bool SameMail(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
User ByMail(string email) => users.FirstOrDefault(u => SameMail(u.thisEmail, email));
User WithoutPassword(User u) => new User(u.thisID, u.thisFirstName, u.thisLastName, 0, null, u.thisEmail, u.thisResetPassword, u.thisStartDate) { thisRight = u.thisRight, thisDepartment = u.thisDepartment };
async Task<T> Body<T>(HttpRequest request) => await request.ReadFromJsonAsync<T>();

// Stores an entry (a new id for -1) and files its category as an order with the entry's ISO week.
void Store(UserInput input)
{
    if (input.thisID == -1) input.thisID = NextId(inputs.Select(i => i.thisID));
    input.thisEntryChanged = false;
    inputs.RemoveAll(i => i.thisID == input.thisID);
    inputs.Add(input);
    Order order = orders.FirstOrDefault(o => o.thisOrderName == input.thisCategory);
    if (order == null)
    {
        order = new Order(NextId(orders.Select(o => o.thisID)), input.thisCategory, false, input.thisDate.Date, new List<string>());
        orders.Add(order);
    }
    order.thisWeeksOfYear ??= new List<string>();
    string week = ISOWeek.GetWeekOfYear(input.thisDate) + "/" + ISOWeek.GetYear(input.thisDate);
    if (!order.GetWeeksOfYear().Contains(week)) order.AddWeekOfYear(week);
}

// Runs change on what find gives for the request's body, or answers 404 when it gives nothing.
async Task<IResult> Change<TSent, TItem>(HttpRequest request, Func<TSent, TItem> find, Action<TItem, TSent> change) where TItem : class
{
    TSent sent = await Body<TSent>(request);
    lock (gate)
    {
        TItem item = find(sent);
        if (item == null) return Results.NotFound();
        change(item, sent);
        return Results.Ok();
    }
}
User ById(User sent) => users.FirstOrDefault(u => u.thisID == sent.thisID);
Order OrderById(Order sent) => orders.FirstOrDefault(o => o.thisID == sent.thisID);

var api = app.MapGroup("/api");

api.MapPost("/User/login", async (HttpRequest request) =>
{
    LoginRequest login = await Body<LoginRequest>(request);
    lock (gate)
    {
        User user = ByMail(login.Email);
        if (user == null || user.thisPassword != login.Password) return Results.Json(new { Message = "Unauthorized" }, statusCode: 401);
        return Results.Json(new LoginResponse(Hash("NoLicense"), Hash(user.thisRight.ToString()), user.thisResetPassword, user.thisFirstName, user.thisLastName, user.thisStartDate));
    }
});
api.MapPost("/User/register", async (HttpRequest request) =>
{
    RegisterRequest register = await Body<RegisterRequest>(request);
    lock (gate)
    {
        if (ByMail(register.Email) != null) return Results.Conflict();
        users.Add(new User(NextId(users.Select(u => u.thisID)), register.FirstName, register.LastName, 0, register.Password, register.Email, false, DateTime.Today) { thisDepartment = register.DepartmentId });
        return Results.Ok();
    }
});
api.MapPut("/User/changePassword", (HttpRequest request) => Change<ChangePasswordModel, User>(request, sent => ByMail(sent.Email), (user, sent) =>
{
    user.SetPassword(sent.NewPassword);
    user.SetResetPassword(false);
}));
api.MapPut("/User/changeUserName", (HttpRequest request) => Change<ChangeNameModel, User>(request, sent => ByMail(sent.Email), (user, sent) =>
{
    user.SetFirstName(sent.FirstName);
    user.SetLastName(sent.LastName);
}));
api.MapGet("/User/allEmployees", () => { lock (gate) return Results.Json(users.Select(WithoutPassword).ToList()); });
api.MapPut("/User/resetPassword", (HttpRequest request) => Change<User, User>(request, ById, (user, sent) => user.SetResetPassword(true)));
api.MapPut("/User/changeUserRight", (HttpRequest request) => Change<User, User>(request, ById, (user, sent) => user.SetRight(sent.thisRight)));
api.MapDelete("/User/deleteUser", (HttpRequest request) => Change<User, User>(request, ById, (user, sent) => users.Remove(user)));
api.MapGet("/User/getFaultyDays", () =>
{
    lock (gate)
    {
        return Results.Json(users.Select(user =>
        {
            var faultyDays = new DatabaseFaultyDays(WithoutPassword(user));
            faultyDays.InitDayList(user.thisStartDate);
            foreach (UserInput input in inputs.Where(i => SameMail(i.thisEmployee, user.thisEmail)))
                faultyDays.RemoveDay(input.thisDate.ToString("dd.MM.yyyy"));
            return faultyDays;
        }).ToList());
    }
});

api.MapGet("/UserInput/getByEmployee", async (HttpRequest request) =>
{
    string email = await Body<string>(request);
    lock (gate) return Results.Json(inputs.Where(i => SameMail(i.thisEmployee, email)).ToList());
});
api.MapGet("/UserInput/getByDate", async (HttpRequest request) =>
{
    DateTime date = await Body<DateTime>(request);
    lock (gate) return Results.Json(inputs.Where(i => i.thisDate.Date == date.Date).ToList());
});
api.MapGet("/UserInput/getByOrder", async (HttpRequest request) =>
{
    string name = await Body<string>(request);
    lock (gate) return Results.Json(inputs.Where(i => i.thisCategory == name || i.thisTopCategory == name).ToList());
});
api.MapPost("/UserInput/insertAndUpdate", async (HttpRequest request) =>
{
    List<UserInput> sent = await Body<List<UserInput>>(request);
    lock (gate)
    {
        if (sent.Any(s => s.thisID != -1 && !inputs.Any(i => i.thisID == s.thisID))) return Results.NotFound();
        sent.ForEach(Store);
        return Results.Ok();
    }
});
api.MapDelete("/UserInput/deleteEntities", async (HttpRequest request) =>
{
    List<UserInput> sent = await Body<List<UserInput>>(request);
    lock (gate)
    {
        if (sent.Any(s => !inputs.Any(i => i.thisID == s.thisID))) return Results.NotFound();
        inputs.RemoveAll(i => sent.Any(s => s.thisID == i.thisID));
        return Results.Ok();
    }
});

foreach (var (route, categories) in new[] { ("TopCategory", seed.TopCategories), ("SubCategory", seed.SubCategories) })
{
    api.MapGet($"/{route}/allCategories", () => { lock (gate) return Results.Json(categories.ToList()); });
    api.MapPost($"/{route}/newCategory", async (HttpRequest request) =>
    {
        string name = await Body<string>(request);
        lock (gate) categories.Add(new Category(NextId(categories.Select(c => c.thisID)), name));
        return Results.Ok();
    });
    api.MapPut($"/{route}/changeName", (HttpRequest request) => Change<Category, Category>(request, sent => categories.FirstOrDefault(c => c.thisID == sent.thisID), (category, sent) => category.SetName(sent.thisName)));
    api.MapDelete($"/{route}/deleteCategory", async (HttpRequest request) =>
    {
        Category sent = await Body<Category>(request);
        lock (gate) return categories.RemoveAll(c => c.thisID == sent.thisID) > 0 ? Results.Ok() : Results.NotFound();
    });
}

api.MapGet("/Department/allDepartments", () => Results.Json(seed.Departments));
api.MapGet("/Order/allOrders", () => { lock (gate) return Results.Json(orders.ToList()); });
api.MapPut("/Order/updateStartDate", (HttpRequest request) => Change<Order, Order>(request, OrderById, (order, sent) => order.SetStartDate(sent.thisStartDate)));
api.MapPut("/Order/updateEvaluation", (HttpRequest request) => Change<Order, Order>(request, OrderById, (order, sent) => order.SetEvaluated(sent.thisEvaluated)));

app.Run();

class Seed
{
    public List<User> Users { get; set; }
    public List<Department> Departments { get; set; }
    public List<Category> TopCategories { get; set; }
    public List<Category> SubCategories { get; set; }
    public List<Order> Orders { get; set; }
    public List<UserInput> UserInputs { get; set; }
}
