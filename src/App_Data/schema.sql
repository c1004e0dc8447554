-- The helpdesk's database (PostgreSQL). Passwords are stored as pgcrypto's crypt() hashes.
create extension if not exists pgcrypto;

create table statuses (id int primary key, name text not null);
insert into statuses values (1, 'New'), (2, 'Open'), (3, 'Pending'), (4, 'Resolved'), (5, 'Closed');

create table brands (id serial primary key, name text not null);

create table groups (id serial primary key, name text not null, head_id int);

create table users (
    id serial primary key,
    name text not null unique,
    password text not null,
    role int not null default 1,  -- 5: super user
    settings text not null default '10',  -- the page length, before an optional "$"
    group_id int references groups
);

create table tickets (
    id serial primary key,
    subject text not null,
    brand_id int not null references brands,
    requester_id int not null references users,
    assignee_id int references users,
    group_id int not null references groups,
    priority char(1) not null check (priority in ('L', 'M', 'H')),
    status int not null default 1 references statuses,
    requested timestamp not null default now()
);
