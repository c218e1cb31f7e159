/*
 * Maps Order to table Orders with Total ignored and Customer with defaults, then prints what
 * FromPoco reports for each, including Order's base Entity.
 */
using System;
using PetaPoco;

new Database()
    .AddMap<Order>("Orders", new[] { "Total" })
    .AddMap<Customer>();

foreach (var t in new[] { typeof(Order), typeof(Customer), typeof(Entity) })
{
    var ti = TableInfo.FromPoco(t);
    Console.WriteLine($"{t.Name}: table {ti.TableName}, key {ti.PrimaryKey}, auto-increment {ti.AutoIncrement}, ignored [{string.Join(", ", ti.IgnoreColumns)}]");
}

class Entity { public int Id { get; set; } }
class Order : Entity { public decimal Total { get; set; } }
class Customer { public int Id { get; set; } public string Name { get; set; } }
