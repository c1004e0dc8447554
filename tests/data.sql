-- The tests' data: alice (super user) heads Support, dave heads Billing; every password is "secret".
insert into groups (id, name) values (1, 'Support'), (2, 'Billing');
insert into users (id, name, password, role, settings, group_id) values
    (1, 'Alice', crypt('secret', gen_salt('bf')), 5, '25$dark', 1),
    (2, 'bob', crypt('secret', gen_salt('bf')), 1, '8', 1),
    (3, 'carol', crypt('secret', gen_salt('bf')), 1, '10', 2),
    (4, 'dave', crypt('secret', gen_salt('bf')), 1, '10', 2);
update groups set head_id = case id when 1 then 1 else 4 end;
insert into brands (id, name) values (1, 'Acme'), (2, 'Zenith');
insert into tickets (id, subject, brand_id, requester_id, assignee_id, group_id, priority, status, requested) values
    (1, 'Printer jam', 1, 2, 1, 1, 'H', 1, now() - interval '3 days'),
    (2, 'VPN down', 2, 2, 1, 1, 'M', 1, now()),
    (3, 'Password reset', 1, 3, 1, 2, 'L', 2, now()),
    (4, 'Invoice missing', 1, 1, 3, 2, 'M', 1, now()),
    (5, 'Printer toner', 2, 3, 2, 1, 'L', 3, now()),
    (6, 'Refund request', 2, 4, 3, 2, 'H', 1, now()),
    (7, 'Monitor flicker', 1, 2, null, 1, 'L', 1, now());
