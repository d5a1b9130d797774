global using System.ComponentModel.DataAnnotations;
global using System.ComponentModel.DataAnnotations.Schema;
global using NpgsqlTypes;
global using Schema = System.ComponentModel.DataAnnotations.Schema;
global using Zennovik.Core.Domain.Enums;
